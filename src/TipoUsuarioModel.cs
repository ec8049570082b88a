/*
 * Shapes for user-type records, each holding a Tipo, a Descricao and an integer category Cat.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class TipoUsuarioApagar
    {
        [Required]
        public Guid Id { get; set; }
    }

    public class TipoUsuarioInserir
    {
        [Required]
        public string? Tipo { get; set; }
        [Required]
        public string? Descricao { get; set; }
        [Required]
        public int Cat { get; set; }
    }

    public class TipoUsuarioAlterar : TipoUsuarioApagar
    {
        [Required]
        public string? Tipo { get; set; }
        [Required]
        public string? Descricao { get; set; }
        [Required]
        public int Cat { get; set; }
    }

    /// <summary>
    /// Unlike the insert and change models, Cat here is nullable, so a filter can leave the
    /// category unset instead of sending 0.
    /// </summary>
    public class TipoUsuarioFiltro
    {
        public string? Tipo { get; set; } = null;
        public string? Descricao { get; set; } = null;
        public int? Cat { get; set; }
    }

    public class TipoUsuarioExibir
    {
        public Guid Id { get; set; }
        public string? Tipo { get; set; }
        public int? Cat { get; set; }
        public string? Descricao { get; set; } = null;
    }

}
