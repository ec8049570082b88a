/*
 * Data classes for detail lines attached to a Ficha by IdFicha, each naming an IdServico with a
 * note in Obs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class FichaDetalheFiltro {
        public Guid? Id { get; set; }
        [Required]
        public Guid IdFicha { get; set; }
        public Guid? IdServico { get; set; }
    }
    
    public class FichaDetalheApagar {
        [Required]
        public Guid Id { get; set; }
    }
    
    public class FichaDetalheInserir {
        [Required]
        public Guid IdFicha { get; set; }
        [Required]
        public Guid IdServico { get; set; }
        [Required]
        public string Obs { get; set; }
    }
    
    public class FichaDetalheAlterar : FichaDetalheInserir {
        [Required]
        public Guid Id { get; set; }
    }
    
    public class FichaDetalheExibir {
        public Guid? Id { get; set; }
        public Guid IdFicha { get; set; }
        public Guid IdServico { get; set; }
        public string Servico { get; set; }
        public string Descricao { get; set; }
        public string Tipo { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// ServObs is rebuilt on each read. For example, Servico "X" and Obs "Y" give "X -&gt; Y".
        /// A null part counts as empty, so a null Servico gives " -&gt; Y".
        /// </summary>
        public string ServObs { get => Servico + " -> " + Obs; }
    }
}
