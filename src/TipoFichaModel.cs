/*
 * Shapes for ficha types and for the links between a ficha type and a service. The link classes
 * build on one another. TipoFichaServAlterar adds an Id and an active flag to the two required
 * ids, and TipoFichaServExibir then adds the type name, service name, description and cost for
 * display.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class TipoFichaApagar
    {
        [Required]
        public Guid Id { get; set; }
    }

    public class TipoFichaInserir
    {
        [Required]
        public string Tipo { get; set; }
    }

    public class TipoFichaAlterar : TipoFichaApagar
    {
        [Required]
        public string Tipo { get; set; }
        public bool FlgAtivo { get; set; }
    }

    public class TipoFichaFiltro
    {
        public string? Tipo { get; set; } = null;
        public bool FlgAtivo { get; set; }
    }

    /// <summary>
    /// Client-facing variants: the Cli filter and display row drop the active flag.
    /// TipoFichaCliExibir also leaves out the Custo that TipoFichaExibir includes.
    /// </summary>
    public class TipoFichaCliFiltro
    {
        public string? Tipo { get; set; } = null;
    }

    public class TipoFichaExibir
    {
        public Guid Id { get; set; }
        public string? Tipo { get; set; }
        public bool FlgAtivo { get; set; }
        public double? Custo { get; set; } = null;
    }

    public class TipoFichaCliExibir
    {
        public Guid Id { get; set; }
        public string? Tipo { get; set; }
    }

    public class TipoFichaServApagar
    {
        [Required]
        public Guid Id { get; set; }
    }


    public class TipoFichaServInserir
    {
        [Required]
        public Guid IdTipoFicha { get; set; }
        [Required]
        public Guid IdServico { get; set; }
    }

    public class TipoFichaServAlterar : TipoFichaServInserir
    {
        [Required]
        public Guid Id { get; set; }
        public bool flgAtivo { get; set; }
    }


    /// <summary>
    /// Every link criterion is nullable and starts null, so a caller may set any subset of the link
    /// id, the ficha type and the service.
    /// </summary>
    public class TipoFichaServFiltro
    {
        public Guid? Id { get; set; } = null;
        public Guid? IdTipoFicha { get; set; } = null;
        public Guid? IdServico { get; set; } = null;
    }

    public class TipoFichaServExibir:TipoFichaServAlterar
    {
        public string? Tipo { get; set; }
        public string? Servico { get; set; }
        public string? Descricao { get; set; }
        public double? Custo { get; set; } = null;
    }
}
