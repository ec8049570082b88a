/*
 * Data classes for an employee tied to a company by IdEmpresa: filter, display, delete, insert and
 * update. FuncionarioAlterar inherits the insert fields and their [Required] rules, and adds Id
 * and FlgAtivo.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class FuncionarioFiltro {
        /// <summary>
        /// Every filter field is nullable and starts null.
        /// </summary>
        public Guid? Id { get; set; }
        public bool? FlgAtivo { get; set; }
        public Guid? IdEmpresa { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
    }

    
    public class FuncionarioExibir {
        public Guid Id { get; set; }
        public bool FlgAtivo { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public string Email { get; set; } = null;
        public string Telefone { get; set; }
        public string Empresa { get; set; } 
        public Guid IdEmpresa { get; set; } 
    }

    public class FuncionarioApagar {
        [Required]
        public Guid Id { get; set; }
    }
    
    public class FuncionarioInserir {
        /// <summary>
        /// As a non-nullable Guid, IdEmpresa meets [Required] even when it is never set.
        /// </summary>
        [Required]
        public Guid IdEmpresa { get; set; }
        [Required]
        public string Nome { get; set; } = null;
        [Required]
        public string Cpf { get; set; }
        [Required]
        public string Email { get; set; } = null;
        /// <summary>
        /// Telefone is the only insert field left optional.
        /// </summary>
        public string Telefone { get; set; } 
    }
    
    public class FuncionarioAlterar : FuncionarioInserir {
        [Required]
        public Guid Id { get; set; }
        [Required]
        public bool FlgAtivo { get; set; }
    }

}
