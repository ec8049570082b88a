/*
 * Data classes for an invoice: filter, display, delete, insert, update and two report row shapes.
 * An insert needs only IdEmpresa and MesRef. The update adds the dates, Valor, QtdFichas and
 * FlgAtivo on top of those. FaturaRelResumo and FaturaRelDetalhe are report rows that carry a Tipo
 * and a Valor each.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class FaturaFiltro {
        public Guid? Id { get; set; }
        public Guid? IdEmpresa { get; set; }
        /// <summary>
        /// Every filter field is nullable, so each criterion can be left unset.
        /// </summary>
        public DateTime? Datafecha { get; set; }
        public DateTime? Datavenc { get; set; }
        public DateTime? DataPgto { get; set; }
        public int? MesRef { get; set; }
        public double? Valor { get; set; }
        public bool? FlgAtivo { get; set; }

    }
    
    public class FaturaExibir {
        public Guid Id { get; set; }
        public bool FlgAtivo { get; set; }
        public Guid IdEmpresa { get; set; }
        public string Empresa { get; set; }
        public string Nomeresp { get; set; }
        public string Cpf { get; set; }
        public int MesRef { get; set; }
        public DateTime Datafecha { get; set; }
        public DateTime DataVenc { get; set; }
        /// <summary>
        /// In the display shape DataPgto is the only date that may be null; Datafecha and DataVenc
        /// always hold a value.
        /// </summary>
        public DateTime? DataPgto { get; set; }
        public double Valor { get; set; }
        public int QtdFichas { get; set; }
    }
    
    public class FaturaApagar {
        [Required]
        public Guid Id { get; set; }
    }
    
    public class FaturaInserir {
        [Required]
        public Guid IdEmpresa { get; set; }
        /// <summary>
        /// [Required] on int MesRef is also met by 0, since a value type is never null.
        /// </summary>
        [Required]
        public int MesRef { get; set; }
        
    }
    
    public class FaturaAlterar : FaturaInserir {
        [Required]
        public Guid Id { get; set; }
        public bool FlgAtivo { get; set; }
        public DateTime DataVenc { get; set; }
        public DateTime? DataPgto { get; set; }
        public DateTime Datafecha { get; set; }
        public double Valor { get; set; }
        public int QtdFichas { get; set; }
    }
    public class FaturaRelResumo
    {
        public Guid Id { get; set; } = new Guid();
        public string Tipo { get; set; }
        public double ValorFicha { get; set; } 
        public int Quantidade { get; set; }
        public double Valor { get; set; }
    }
    public class FaturaRelDetalhe
    {
        public Guid Id { get; set; } = new Guid();
        public string Tipo { get; set; }
        public double Valor { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public DateTime DataCadastro { get; set; }
    }
}
