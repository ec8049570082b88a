/*
 * Ficha shapes that carry no company id: a filter, a short row, and a monitor row that adds
 * Empresa.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class FichaCliFiltro
    {
        public Guid? IdFatura { get; set; }
        public Guid? IdTipoFicha { get; set; }
        public bool? FlgAtivo { get; set; } 
        public int? Status { get; set; }
        /// <summary>
        /// As in FichaFiltro, the text filters default to empty strings while the id, flag, status
        /// and date filters default to null.
        /// </summary>
        public string Nome { get; set; } = "";
        public string Cpf { get; set; } = "";
        public string NomeMae { get; set; } = "";
        public DateTime? DataHoraIni { get; set; } 
        public DateTime? DataHoraFim { get; set; }
    }


    public class FichaCli
    {
        public Guid Id { get; set; }
        public string Tipo { get; set; } = null;
        public string Cpf { get; set; } = null;
        public string Nome { get; set; } = null;
        /// <summary>
        /// Status is held as text in both row shapes, while the filter takes it as a nullable int.
        /// </summary>
        public string Status { get; set; } = null;
    }


    public class FichaMonitor
    {
        public Guid Id { get; set; }
        public string Status { get; set; }
        public string Tipo { get; set; }
        public string Cpf { get; set; }
        public string Nome { get; set; }
        public string Empresa { get; set; }  
    }
}
