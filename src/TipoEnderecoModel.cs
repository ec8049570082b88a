/*
 * Shapes for address-type records, each made of a Tipo label, an integer category Cat and an
 * active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    /// <summary>
    /// Cat and FlgAtivo are not nullable and start at 0 and false, so every filter sends values for
    /// them even when the caller set neither.
    /// </summary>
    public class TipoEnderecoFiltro
    {
        public string? Tipo { get; set; } = null;
        public int Cat { get; set; } = 0;
        public bool FlgAtivo { get; set; } = false;
    }

    public class TipoEnderecoExibir
    {
        public Guid Id { get; set; }
        public string? Tipo { get; set; }
        public int Cat { get; set; }
        public bool FlgAtivo { get; set; }
    }

    public class TipoEnderecoApagar
    {
        [Required]
        public Guid Id { get; set; }
    }


    public class TipoEnderecoInserir
    {
        [Required]
        public string? Tipo { get; set; }
        public int Cat { get; set; }
    }

    public class TipoEnderecoAlterar : TipoEnderecoApagar
    {
        [Required]
        public string? Tipo { get; set; }
        public int Cat { get; set; }
        public bool FlgAtivo { get; set; }
    }
}
