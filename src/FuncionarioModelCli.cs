/*
 * Employee filter and display shapes without Id or IdEmpresa. Every filter field is optional and
 * starts null.
 */
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class FuncionarioCliFiltro {
        public bool? FlgAtivo { get; set; } 
        public string Nome { get; set; } 
        public string Cpf { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
    }
    
    public class FuncionarioCliExibir {
        /// <summary>
        /// FlgAtivo is a plain bool here and is nullable only in the filter.
        /// </summary>
        public bool FlgAtivo { get; set; }
        public string Nome { get; set; } = null;
        public string Cpf { get; set; } 
        public string Email { get; set; } = null;
        public string Telefone { get; set; } 
    }


}
