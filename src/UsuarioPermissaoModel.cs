/*
 * Shapes for the links that grant a permission to a user. Each link ties one IdUsuario to one
 * IdPermissao and carries a FlgAtivo flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    /// <summary>
    /// The three ids are nullable and start null, while FlgAtivo is a plain bool that is always
    /// sent and is false when unset.
    /// </summary>
    public class UsuarioPermissaoFiltro
    {
        public Guid? Id { get; set; } = null;
        public Guid? IdUsuario { get; set; } = null;
        public Guid? IdPermissao { get; set; } = null;
        public bool FlgAtivo { get; set; }
    }

    /// <summary>
    /// Shows the user, company, permission and access names next to the link's ids.
    /// </summary>
    public class UsuarioPermissaoExibir
    {
        public Guid Id { get; set; }
        public Guid? IdUsuario { get; set; }
        public Guid? IdPermissao { get; set; }
        public bool FlgAtivo { get; set; }
        public string? Usuario { get; set; }
        public string? Empresa { get; set; }
        public string? Permissao { get; set; }
        public string? Acesso { get; set; }
    }

    public class UsuarioPermissaoApagar
    {
        [Required]
        public Guid Id { get; set; }
    }

    public class UsuarioPermissaoInserir
    {
        [Required]
        public Guid IdUsuario { get; set; }
        [Required]
        public Guid IdPermissao { get; set; }
    }

    public class UsuarioPermissaoAlterar : UsuarioPermissaoInserir
    {
        [Required]
        public Guid Id { get; set; }
        public bool FlgAtivo { get; set; }
    }
}
