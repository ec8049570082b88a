/*
 * Data classes for a Ficha record. The display types form a chain: FichaImprimir holds Tipo, Cpf,
 * Nome and DataCadastro, and FichaExibeGrid adds id, company, status and invoice number.
 * FichaExibir adds NomePai, NomeMae, the dates, Valor and the raw ids, so each larger view can
 * stand where a smaller one is expected. FichaAlterar extends FichaInserir, FichaCsv carries a
 * list of inserts, and FichaAlteraStatus changes only IntStatus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class FichaFiltro {
        public Guid? Id { get; set; }
        public Guid? IdEmpresa { get; set; }
        public Guid? IdFatura { get; set; }
        public Guid? IdTipoFicha { get; set; }
        public bool? FlgAtivo { get; set; }
        public int? Status { get; set; }
        /// <summary>
        /// The text filters start as empty strings rather than null, unlike the Guid, date and
        /// status filters.
        /// </summary>
        public string Nome { get; set; } = "";
        public string Cpf { get; set; } = "";
        public string NomeMae { get; set; } = "";
        public DateTime? DataHoraIni { get; set; }
        public DateTime? DataHoraFim { get; set; }

    }
    
    public class FichaImprimir {
        public string Tipo { get; set; }
        public string Cpf { get; set; }
        public string Nome { get; set; }
        public DateTime DataCadastro { get; set; }
    }
    
    public class FichaExibeGrid : FichaImprimir {
        public Guid Id { get; set; }
        public bool FlgAtivo { get; set; }
        public string Empresa { get; set; }
        /// <summary>
        /// Status is text here, while FichaExibir's IntStatus and FichaAlteraStatus carry it as a
        /// nullable int.
        /// </summary>
        public string Status { get; set; }
        public int? Fatura { get; set; }
        
    }

    
    public class FichaExibir : FichaExibeGrid {
        public double? Valor { get; set; }
        public string NomePai { get; set; }
        public string NomeMae { get; set; }
        public DateTime DataNasc { get; set; }
        public DateTime? DataPreenche { get; set; }
        public DateTime? DataFecha { get; set; }
        public Guid IdTipoFicha { get; set; }
        public int? IntStatus { get; set; }
        public Guid IdEmpresa { get; set; }
        public Guid? Idfatura { get; set; }
    }

    public class FichaApagar {
        [Required]
        public Guid Id { get; set; }
    }
    
    public class FichaInserir {
        [Required]
        public string Cpf { get; set; }
        [Required]
        public string Nome { get; set; }
        public string NomePai { get; set; } = null;
        [Required]
        public string NomeMae { get; set; }
        [Required]
        public DateTime DataNasc { get; set; }
        [Required]
        public Guid IdTipoFicha { get; set; }
    }
    
    public class FichaAlterar : FichaInserir {
        [Required]
        public Guid Id { get; set; }
        public Guid IdEmpresa { get; set; }
        public bool FlgAtivo { get; set; }
        /// <summary>
        /// IdFatura is backed by an explicit field but behaves like the auto-properties around it.
        /// </summary>
        private Guid? idFatura;
        public Guid? IdFatura { get => idFatura; set => idFatura = value; }
        public Guid IdStatus { get; set; }
    }

    public class FichaAlteraStatus {
        [Required]
        public Guid Id { get; set; }
        public int? IntStatus { get; set; }
    }

    public class FichaCsv
    {
        [Required]
        public List<FichaInserir> Csv { get; set; }
    }

    public class FichaSlim
    {
        public Guid Id { get; set; }
        public string Tipo { get; set; } = null;
        public string Cpf { get; set; } = null;
        public string Nome { get; set; } = null;
        public double? Valor { get; set; }
        public string Status { get; set; } = null;
    }

}
