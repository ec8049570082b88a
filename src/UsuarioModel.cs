/*
 * Shapes for user accounts: a search filter, a display row, and requests to delete, create and
 * change a user and to set a password. UsuarioAlterar inherits every insert field, so a change
 * request carries the same data as a new user plus the Id and the active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    /// <summary>
    /// FlgAtivo starts true rather than null, so a filter built without setting it still carries an
    /// active-status value.
    /// </summary>
    public class UsuarioFiltro
    {
        public Guid? Id { get; set; }
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
        public DateTime? DtCadastro { get; set; } = null;
        public bool? FlgAtivo { get; set; } = true;
        public Guid? IdEmpresa { get; set; } = Guid.Empty;
        public Guid? IdTipoUsuario { get; set; } = Guid.Empty;
    }

    /// <summary>
    /// Adds data the write models lack, such as DtUltLogin, the company name, and the user type's
    /// Tipo and CatTipo.
    /// </summary>
    public class UsuarioExibir
    {
        public Guid Id { get; set; }
        public string? Nome { get; set; }
        public string? Cpf { get; set; }
        public string? Email { get; set; }
        public string? Telefone { get; set; }
        public DateTime DtCadastro { get; set; }
        public bool FlgAtivo { get; set; }
        public Guid? IdEmpresa { get; set; } = null;
        public DateTime? DtUltLogin { get; set; } = null;
        public string? Empresa { get; set; } = null;
        public string? Tipo { get; set; }
        public int CatTipo { get; set; }
        public Guid IdTipoUsuario { get; set; }
    }

    public class UsuarioApagar
    {
        [Required]
        public Guid Id { get; set; }
    }

    public class UsuarioInserir
    {
        [Required]
        public string Nome { get; set; } = null;
        public string? Cpf { get; set; } = null;
        [Required]
        public string Email { get; set; } = null;
        /// <summary>
        /// Senha is optional here, unlike in UsuarioAlteraSenha, where it is Required.
        /// </summary>
        public string? Senha { get; set; } = null;
        public string? Telefone { get; set; } = null;
        public Guid? IdEmpresa { get; set; }
        [Required]
        public Guid IdTipoUsuario { get; set; }
    }

    public class UsuarioAlterar : UsuarioInserir
    {
        [Required]
        public Guid Id { get; set; }
        [Required]
        public bool FlgAtivo { get; set; }
    }

    public class UsuarioAlteraSenha
    {
        [Required]
        public string Senha { get; set; } = null!;
    }
}
