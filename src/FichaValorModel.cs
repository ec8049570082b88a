/*
 * Data classes for a Valor tied to an IdTipoFicha and an IdEmpresa, valid from IniVigencia to
 * FimVigencia. They cover filter, delete, insert, update and display.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class FichaValorFiltro {
        public Guid? Id { get; set; }
        /// <summary>
        /// FlgAtivo starts true rather than null, unlike the other filter fields.
        /// </summary>
        public bool? FlgAtivo { get; set; } = true;
        public Guid? IdTipoFicha { get; set; }
        public Guid? IdEmpresa { get; set; }
        public double? Valor { get; set; }
        public DateTime? IniVigencia { get; set; }
        public DateTime? FimVigencia { get; set; }

    }
    
    public class FichaValorApagar {
        [Required]
        public Guid Id { get; set; }
    }
    
    public class FichaValorInserir {
        [Required]
        public Guid IdEmpresa { get; set; }
        [Required]
        public Guid IdTipoFicha { get; set; }
        [Required]
        public DateTime IniVigencia { get; set; }
        [Required]
        public DateTime FimVigencia { get; set; }
        /// <summary>
        /// [Required] on double Valor, and on the bool FlgAtivo below, is met by 0 and false, since
        /// value types are never null.
        /// </summary>
        [Required]
        public double Valor { get; set; }
    }
    
    public class FichaValorAlterar : FichaValorInserir {
        [Required]
        public Guid Id { get; set; }
        [Required]
        public bool FlgAtivo { get; set; }
    }

    public class FichaValorExibir
    {
        public Guid Id { get; set; }
        public Guid IdTipoFicha { get; set; }
        public string Tipo { get; set; }
        public Guid IdEmpresa { get; set; }
        public string Empresa { get; set; }
        /// <summary>
        /// Only the display shape has Custo alongside Valor.
        /// </summary>
        public double Custo { get; set; }
        public double Valor { get; set; }
        public DateTime IniVigencia { get; set; }
        public DateTime FimVigencia { get; set; }
        public bool FlgAtivo { get; set; }

    }

}
