/*
 * Report models for ficha records. The filters are scoped to one company, since idEmpresa is
 * required, and are optionally narrowed by year and month or by a date range. The result rows come
 * at several levels of detail, from histogram buckets and per-type counts down to full personal
 * records.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class RelHistoFiltro
    {
        [Required]
        public Guid idEmpresa { get; set; }
        public int? Ano { get; set; } = null;
        public int? Mes { get; set; } = null;
    }

    /// <summary>
    /// One histogram bucket: qtd counts records of a Tipo and tot holds an optional total. Ano and
    /// Mes are plain ints while Dia is nullable, so every bucket has a year and month but may lack
    /// a day.
    /// </summary>
    public class RelHistograma
    {
        public Guid idEmpresa { get; set; }
        public string? Tipo { get; set; }
        public int qtd { get; set; }
        public double? tot { get; set; }
        public int Ano { get; set; }
        public int Mes { get; set; }
        public int? Dia { get; set; }
    }

    public class RelatorioFichaFiltro
    {
        [Required]
        public Guid idEmpresa { get; set; }
        public DateTime? DataIni { get; set; } = null;
        public DateTime? DataFim { get; set; } = null;
    }

    public class RelatorioFichaResumo
    {
        public string? Tipo { get; set; }
        public int qtd { get; set; }
        public DateTime DataCadastro { get; set; }
    }

    /// <summary>
    /// Unlike the summary row, each detail row names one person by Cpf and Nome. DataFecha and
    /// Fatura start null.
    /// </summary>
    public class RelatorioFichaDetalhe
    {
        public string? Tipo { get; set; }
        public string? Cpf { get; set; }
        public string? Nome { get; set; }
        public DateTime DataCadastro { get; set; }
        public DateTime? DataFecha { get; set; } = null;
        public int? Fatura { get; set; } = null;
    }

    public class RelatorioFichas
    {
        public string? Tipo { get; set; }
        public string? Cpf { get; set; }
        public string? Nome { get; set; }
        public string? NomeMae { get; set; }
        public string? NomePai { get; set; }
        public DateTime DataNasc { get; set; }
        public DateTime DataCadastro { get; set; }
        public DateTime? DataFecha { get; set; } = null;
        public string? Obs { get; set; }
    }
}
