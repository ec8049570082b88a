/*
 * Shapes for phone-number records. A number may be linked to a user, a company, an employee or
 * several of these, since all three links are optional ids.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class TelefoneApagar
    {
        [Required]
        public Guid Id { get; set; }
    }

    public class TelefoneInserir
    {
        public string? Telefone { get; set; }
        public Guid? IdUsuario { get; set; }
        public Guid? IdEmpresa { get; set; }
        public Guid? IdFuncionario { get; set; }
    }

    public class TelefoneAlterar : TelefoneApagar
    {
        public string? Telefone { get; set; }
        public Guid? IdUsuario { get; set; }
        public Guid? IdEmpresa { get; set; }
        public Guid? IdFuncionario { get; set; }
        public bool FlgAtivo { get; set; }
    }


    /// <summary>
    /// FlgAtivo is a plain bool, unlike the nullable ids beside it, so a filter always carries an
    /// active-status value, which is false when unset.
    /// </summary>
    public class TelefoneFiltro
    {
        public string? Telefone { get; set; } = null;
        public Guid? IdUsuario { get; set; }
        public Guid? IdEmpresa { get; set; }
        public Guid? IdFuncionario { get; set; }
        public bool FlgAtivo { get; set; }
    }

    /// <summary>
    /// Holds both the linked names and their ids, so a caller can show one and act on the other.
    /// </summary>
    public class TelefoneExibir
    {
        public Guid Id { get; set; }
        public string? Telefone { get; set; }
        public string? Usuario { get; set; }
        public string? Empresa { get; set; }
        public string? Funcionario { get; set; }
        public bool FlgAtivo { get; set; }
        public Guid? IdUsuario { get; set; }
        public Guid? IdEmpresa { get; set; }
        public Guid? IdFuncionario { get; set; }
    }
}
