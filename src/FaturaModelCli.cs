/*
 * Invoice filter and display classes with no id or company fields: every filter field is optional,
 * and only DataPgto may be null in the display row.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class FaturaCliFiltro {
        public int? MesRef { get; set; }
        public DateTime? Datafecha { get; set; }
        public DateTime? Datavenc { get; set; }
        public DateTime? DataPgto { get; set; }
    }
    
    public class FaturaCliExibir {
        public int MesRef { get; set; }
        public int QtdFichas { get; set; }
        public double Valor { get; set; }
        public DateTime Datafecha { get; set; }
        public DateTime DataVenc { get; set; }
        public DateTime? DataPgto { get; set; }
    }
}
