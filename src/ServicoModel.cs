/*
 * Request and response shapes for service records, each with a name, an optional API reference and
 * description, and a cost.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class ServicoApagar
    {
        [Required]
        public Guid Id { get; set; }
    }


    public class ServicoInserir
    {
        [Required]
        public string Nome { get; set; } = null!;
        public string? Api { get; set; } = null;
        public string? Descricao { get; set; } = null;
        /// <summary>
        /// Custo is nullable but Required, so validation rejects a request whose cost was left at
        /// its null default instead of reading it as zero.
        /// </summary>
        [Required]
        public double? Custo { get; set; } = null;
    }

    public class ServicoAlterar : ServicoApagar
    {
        [Required]
        public string Nome { get; set; } = null!;
        public string? Api { get; set; } = null;
        public string? Descricao { get; set; } = null;
        [Required]
        public double? Custo { get; set; } = null;
        public bool flgAtivo { get; set; }
    }


    public class ServicoFiltro
    {
        public string? Nome { get; set; } = null;
        public string? Api { get; set; } = null;
        public string? Descricao { get; set; } = null;
        public double? Custo { get; set; } = null;
    }

    /// <summary>
    /// Reuses the filter's four fields as display columns and adds the Id and the active flag.
    /// </summary>
    public class ServicoExibir : ServicoFiltro
    {
        public Guid Id { get; set; }
        public bool flgAtivo { get; set; }
    }
}
