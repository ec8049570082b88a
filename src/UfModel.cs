/*
 * Shapes for state records, each pairing a Uf code with the state name, its capital and an integer
 * Ordem.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Norbezo.SDK.Models
{
    public class UfFiltro
    {
        public string? Uf { get; set; }
        public string? Estado { get; set; }
        public string? Capital { get; set; }
    }

    public class UfExibir
    {
        public Guid Id { get; set; }
        public string? Uf { get; set; }
        public string? Estado { get; set; }
        public string? Capital { get; set; }
        public int Ordem { get; set; }
    }

    public class UfApagar
    {
        [Required]
        public Guid Id { get; set; }
    }


    /// <summary>
    /// All four fields are Required. UfAlterar inherits them and adds the Id, so a change request
    /// must resend every field, not just the ones that differ.
    /// </summary>
    public class UfInserir
    {
        [Required]
        public string Uf { get; set; }
        [Required]
        public int Ordem { get; set; }
        [Required]
        public string Estado { get; set; }
        [Required]
        public string Capital { get; set; }
    }

    public class UfAlterar : UfInserir
    {
        [Required]
        public Guid Id { get; set; }
    }
}
