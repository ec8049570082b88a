/*
 * Holds the relative endpoint paths used to reach the remote API, plus a base address and a token
 * kept in static fields. ApiUrl and Token are neither const nor readonly, so any assignment to
 * them changes the value for every caller in the process.
 */
namespace Norbezo.SDK.Constants
{
    public static class ConstSDK
    {
        public const string ApiExt = "ExtClient";

        public const string ApiEpLogin = "/Login";
        public const string ApiEpTipoFichaListar = "/TipoFichaListar";
        public const string ApiEpFuncionarioListar = "/FuncionarioListar";
        public const string ApiEpFichaListar = "/FichaListar";
        public const string ApiEpFichaInsereCsv = "/FichaInsereCsv";
        public const string ApiEpFichaInsere = "/FichaInsere";
        public const string ApiEpFaturaListar = "/FaturaListar";
        public const string ApiEpListSlim = "/ListaSlim";

        public static string? ApiUrl = "https://www.portal.example/api/api/";
        public static string? Token = "";
    }
}
