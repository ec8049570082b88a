/*
 * Holds one required Email that starts empty, which [Required] rejects until it is set.
 */
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class LoginEsqueci {
        [Required]
        public string Email { get; set; } = string.Empty;

    }

}
