/*
 * Data classes for an address, one per operation: filter, display, delete, insert and update.
 * Optional ids link an address to a user, a company or an employee, and to IdTipoEndereco and
 * IdUf. EnderecoExibir pairs each of those ids with a text field for the linked name.
 * EnderecoAlterar inherits every insert field and adds Id and FlgAtivo.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class EnderecoFiltro {
        public Guid? Id { get; set; }
        /// <summary>
        /// Unlike the nullable filter fields around it, FlgAtivo is a plain bool. It always has a
        /// value, which is false unless set.
        /// </summary>
        public bool FlgAtivo { get; set; }
        public string Email { get; set; } = null;
        public string Site { get; set; } = null;
        public int? Cep { get; set; }
        public Guid? IdUf { get; set; }
        public Guid? IdTipoEndereco { get; set; } 
        public Guid? IdUsuario { get; set; } 
        public Guid? IdEmpresa { get; set; } 
        public Guid? IdFuncionario { get; set; } 
        public string Cidade { get; set; } = null;
        public string Bairro { get; set; } = null;
        public string Logradouro { get; set; } = null;

    }
    
    public class EnderecoExibir {
        public Guid? Id { get; set; }
        public Guid? IdTipoEndereco { get; set; }
        public Guid? IdUsuario { get; set; } 
        public Guid? IdEmpresa { get; set; }
        public Guid? IdFuncionario { get; set; }
        public string Email { get; set; } = null;
        public string Site { get; set; } = null;
        public Guid? IdUf {get; set;}
        public string Uf { get; set; } = null;
        public bool FlgAtivo { get; set; }
        public int? Cep { get; set; }
        public string Cidade { get; set; } = null;
        public string Bairro { get; set; } = null;
        public string Logradouro { get; set; } = null;
        public string TipoEndereco { get; set; } = null;
        public string Usuario { get; set; } = null;
        public string Empresa { get; set; } = null;
        public string Funcionario { get; set; } = null;
    }
    
    public class EnderecoApagar {
        [Required]
        public Guid Id { get; set; }
    }
    
    public class EnderecoInserir {
        public string Email { get; set; } 
        public string Site { get; set; } 
        public int? Cep { get; set; } 
        public Guid? IdUf { get; set; } 
        /// <summary>
        /// IdTipoEndereco is the only [Required] insert field. As a non-nullable Guid it always
        /// holds a value, so the attribute is met even by its default.
        /// </summary>
        [Required]
        public Guid IdTipoEndereco { get; set; } 
        public string Cidade { get; set; } 
        public string Bairro { get; set; } 
        public string Logradouro { get; set; }
        public Guid? IdUsuario { get; set; } 
        public Guid? IdEmpresa { get; set; }
        public Guid? IdFuncionario { get; set; }
    }
    
    public class EnderecoAlterar : EnderecoInserir {
        [Required]
        public Guid Id { get; set; }
        public bool FlgAtivo { get; set; }
    }

}
