/*
 * Models for an access report. The filter needs a company and may narrow the results by user and
 * by date range. The summary row gives a count per person and time, and the detail row carries
 * each message and note.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class RelatorioAcessoFiltro
    {
        [Required]
        public Guid idEmpresa { get; set; }
        public Guid? idUsuario { get; set; } = null;
        public DateTime? DataIni { get; set; } = null;
        public DateTime? DataFim { get; set; } = null;
    }

    public class RelatorioAcessoResumo
    {
        public DateTime DataHora { get; set; }
        public int Qtd { get; set; }
        public string? Nome { get; set; }
    }

    public class RelatorioAcessoDetalhe
    {
        public DateTime DataHora { get; set; }
        public string? Msg { get; set; }
        public string? Obs { get; set; }
        public string? Nome { get; set; }
    }

}
