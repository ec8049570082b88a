/*
 * Carries log data between callers and the service. LogFiltro holds optional criteria for a log
 * search, and LogExibir holds one log entry for display, which can be built directly from a
 * service return value. The two classes share the user, company and contact fields by name, not by
 * inheritance, so a change to one does not reach the other.
 */
using System;

namespace Norbezo.SDK.Models
{
    /// <summary>
    /// Every criterion is nullable and starts null. DataHoraIni and DataHoraFim give the two ends
    /// of a time range.
    /// </summary>
    public class LogFiltro
    {
        public string? lMsg { get; set; } = null;
        public string? lObs { get; set; } = null;
        public Guid? IdUsuario { get; set; } = null;
        public Guid? IdGenerico { get; set; } = null;
        public string? Tabela { get; set; } = null;
        public DateTime? DataHoraIni { get; set; } = null;
        public DateTime? DataHoraFim { get; set; } = null;
        public string? Uadmin { get; set; }
        public string? UsuNome { get; set; }
        public string? Empresa { get; set; }
        public string? Funcionario { get; set; }
        public string? Telefone { get; set; }
        public string? Email { get; set; }
        public string? Site { get; set; }
        public string? Endereco { get; set; }
    }

    public class LogExibir
    {
        public string lMsg { get; set; } = string.Empty;
        public string lObs { get; set; } = string.Empty;

        public LogExibir()
        {
        }

        /// <summary>
        /// Joins registro and msg with one space, so registro "Ficha" and msg "inserida" give
        /// "Ficha inserida". A null part counts as empty in C# concatenation, which leaves a lone
        /// leading or trailing space. Fields the return value does not carry, such as Id, Flgativo
        /// and dataHora, keep their defaults.
        /// </summary>
        public LogExibir(GenericModel.ReturnServiceModel ret)
        {
            this.lMsg = (ret.registro + " " + ret.msg);
            this.lObs = ret.obs;
            this.IdGenerico = ret.idGenerico;
            this.IdUsuario = ret.idUsuario;
            this.Tabela = ret.tabela;
        }

        public Guid Id { get; set; }
        public bool Flgativo { get; set; }
        public DateTime dataHora { get; set; }
        public Guid? IdUsuario { get; set; } = null;
        public Guid? IdGenerico { get; set; } = null;
        public string? Tabela { get; set; } = null;
        public string? Uadmin { get; set; }
        public string? UsuNome { get; set; }
        public string? Empresa { get; set; }
        public string? Funcionario { get; set; }
        public string? Telefone { get; set; }
        public string? Email { get; set; }
        public string? Site { get; set; }
        public string? Endereco { get; set; }
    }
}
