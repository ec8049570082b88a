/*
 * GenericModel only nests shared types: login input, the token reply, a status enum, an error
 * reply and the service result model. HSdk reads ReturnToken after login and fills
 * ReturnServiceModel from API replies. It falls back to ReturnErrors when a reply does not parse
 * as a result.
 */
using System;
using System.Collections.Generic;

namespace Norbezo.SDK.Models
{
    public class GenericModel
    {
        public class UsuarioLogin
        {
            public string Email { get; set; } = null;
            public string Senha { get; set; } = null;
        }

        public class ReturnToken
        {
            /// <summary>
            /// The lowercase name matches the tk key of the login reply, which HSdk reads with
            /// case-sensitive names.
            /// </summary>
            public string tk { get; set; }
        }

        public class Enums
        {
            public enum eReturnService
            {
                /// <summary>
                /// Ok is the first member and has the value 0, so a new ReturnServiceModel reports
                /// Ok until enumRetServ is set.
                /// </summary>
                Ok,
                Empty,
                Error,
                Forbidden,
                Unauthorized,
                Invalid,
                NotFound
            }
        }

        public class ReturnErrors
        {
            public string type { get; set; }
            public string title { get; set; }
            public int status { get; set; }
            public string traceId { get; set; }
            public Dictionary<string,object> errors { get; set; }
        }

        public class ReturnServiceModel
        {
            public string tabela { get; set; } = string.Empty;
            public string registro { get; set; } = string.Empty;
            public string msg { get; set; } = string.Empty;
            public string obs { get; set; } = string.Empty;
            public Guid? idGenerico { get; set; } = Guid.Empty;
            public Guid? idUsuario { get; set; } = Guid.Empty;
            public Enums.eReturnService enumRetServ { get; set; }

            /// <summary>
            /// The parameterless constructor keeps the empty-string and Guid.Empty defaults, while
            /// the other constructor overwrites every field, even with nulls.
            /// </summary>
            public ReturnServiceModel() { }
            public ReturnServiceModel(string _tabela, string _registro, string _msg, string _obs,
                                                Enums.eReturnService _eReturnService, Guid? _idGenerico, Guid? _idUsuario)
            {
                this.tabela = _tabela;
                this.registro = _registro;
                this.msg = _msg;
                this.obs = _obs;
                this.enumRetServ = _eReturnService;
                this.idGenerico = _idGenerico;
                this.idUsuario = _idUsuario;
            }
        }
    }
}
