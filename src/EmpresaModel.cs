/*
 * Plain data classes for a company record, one per operation: filter, display, delete, insert and
 * update. DataAnnotations [Required] marks the fields a validator must find non-null.
 * EmpresaAlterar extends EmpresaInserir, so an update carries every insert field and its
 * [Required] rules, plus Id and FlgAtivo.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class EmpresaFiltro {
        public Guid Id { get; set; }
        /// <summary>
        /// The filter starts with FlgAtivo and flgMatriz both true rather than unset. flgMatriz is
        /// not nullable, so it always holds a value.
        /// </summary>
        public bool? FlgAtivo { get; set; } = true; 
        public string Nome { get; set; } = null;
        public string Cnpj { get; set; } = null;
        public Guid? IdResponsavel { get; set; } = Guid.Empty;
        public string Email { get; set; } = null;
        public string Telefone { get; set; } = null;
        public Guid? idMatriz { get; set; } = Guid.Empty;
        public string centroCusto { get; set; } = null;
        public bool flgMatriz { get; set; } = true;

    }
    
    public class EmpresaExibir {
        public Guid Id { get; set; }
        public string Nome { get; set; }
        public string Cnpj { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
        public bool FlgAtivo { get; set; }
        public DateTime DtCadastro { get; set; }
        public Guid? IdMatriz { get; set; }
        public Guid? IdResponsavel { get; set; }
        public bool? FlgMatriz { get; set; }
        public string CentroCusto { get; set; }

    }
    
    public class EmpresaApagar {
        [Required]
        public Guid Id { get; set; }
    }
    
    public class EmpresaInserir {
        [Required]
        public string Nome { get; set; } = null;
        [Required]
        public string Cnpj { get; set; } = null;
        [Required]
        public string Email { get; set; } = null;
        [Required]
        public string Telefone { get; set; } = null;
        public Guid? IdResponsavel { get; set; } 
        public Guid? idMatriz { get; set; } 
        public bool flgMatriz { get; set; } 
        public string centroCusto { get; set; } = null;
    }
    
    public class EmpresaAlterar : EmpresaInserir {
        /// <summary>
        /// [Required] on a non-nullable Guid is met by any value, the default included, since the
        /// value is never null.
        /// </summary>
        [Required]
        public Guid Id { get; set; }
        public bool FlgAtivo { get; set; }
    }

}
