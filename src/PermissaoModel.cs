/*
 * Defines the shapes used to search, show, delete, create and change permission records, each
 * pairing a Permissao name with an Acesso value. PermissaoAlterar inherits both strings from
 * PermissaoInserir and adds the Id of the record to change and its active flag.
 */
using System;

namespace Norbezo.SDK.Models
{
    public class PermissaoFiltro
    {
        public Guid? Id { get; set; } = null;
        public bool? flgAtivo { get; set; } = null;
        public string Permissao { get; set; } = string.Empty;
        public string Acesso { get; set; } = string.Empty;
    }

    public class PermissaoExibir
    {
        public Guid? Id { get; set; }
        public string? Permissao { get; set; }
        public string? Acesso { get; set; }
        public bool? flgAtivo { get; set; }
    }

    public class PermissaoApagar
    {
        public Guid Id { get; set; }
    }

    public class PermissaoInserir
    {
        public string Permissao { get; set; } = null!;
        public string Acesso { get; set; } = null!;
    }

    public class PermissaoAlterar : PermissaoInserir
    {
        public Guid Id { get; set; }
        public bool FlgAtivo { get; set; }
    }
}
