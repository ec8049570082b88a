/*
 * Request bodies for signing in, which adds Senha to what LoginEsqueci carries, and for choosing a
 * new password.
 */
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class LoginLogar : LoginEsqueci
    {
        [Required]
        public string Senha { get; set; } = string.Empty;
    }

    public class LoginTroca
    {
        [Required]
        public string NovaSenha { get; set; } = string.Empty;
    }

}
