/*
 * Keeps one shared HttpClient for the API. Initialize must run first, since client is null until
 * it sets TLS 1.2, a JSON Accept header and the base address. GetToken logs in and puts the JWT in
 * the client's Bearer header, so later ApiPost calls carry it. ApiPost returns the body, or on
 * failure the response's own text starting "StatusCode: ". ApiToList and TrataApiReturn tell the
 * two apart by that prefix.
 */
using static Norbezo.SDK.Models.GenericModel;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Newtonsoft.Json;
using JsonSerializer = System.Text.Json.JsonSerializer;
using Norbezo.SDK.Constants;

namespace Norbezo.SDK
{
    public static class HSdk
    {
        public static string msgs;

        private static HttpClient client;
        
        public static void Initialize()
        {
            HttpClientHandler handler = new HttpClientHandler() { SslProtocols = SslProtocols.Tls12 };
            client = new HttpClient(handler);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            client.BaseAddress = new Uri(ConstSDK.ApiUrl);
            client.CancelPendingRequests();
        }
        /// <summary>
        /// A code of 0 means success, with token and iduser filled; a code of -1 means failure.
        /// </summary>
        public class Token
        {
            public string token = string.Empty;
            public int code = 0;
            public Guid iduser = Guid.Empty;
        }

        public static Token GetToken(UsuarioLogin user)
        {
            Token retorno = new Token() { token = string.Empty, code = 0 };
            // Eliminando token anterior 
            client.DefaultRequestHeaders.Authorization = null;
            try
            {
                // Only a 200 reply counts as success; any other status code goes to the else
                // branch.
                var response = client.PostAsync(ConstSDK.ApiExt + ConstSDK.ApiEpLogin, new StringContent(JsonConvert.SerializeObject(new { email = user.Email, password = user.Senha }), Encoding.UTF8, "application/json")).Result;
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var result = response.Content.ReadAsStringAsync().Result;
                    ReturnToken retTK = JsonSerializer.Deserialize<ReturnToken>(result);
                    retorno.token = retTK.tk;
                    var tk = new JwtSecurityToken(retorno.token);
                    // Parses the user_id claim as a Guid. If the claim is missing, the default
                    // pair's null Value throws, and the catch sets code -1.
                    retorno.iduser = new Guid( tk.Payload.Where(x => x.Key == "user_id").SingleOrDefault().Value.ToString());
                    // The header is set last, so if any earlier step throws, the client keeps no
                    // Authorization header.
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", retorno.token);
                }
                else
                {
                    retorno.token = response.ReasonPhrase;
                    retorno.code = -1;
                }
            }
            catch (Exception)
            {
                // token may already hold the JWT text here even though code is -1.
                retorno.code = -1;
            }
            return retorno;
        }

        public static async Task<string> ApiPost(string endpoint, object objeto)
        {
            // Blocks on the post; the object is sent as JSON to endpoint, relative to the base
            // address.
            HttpResponseMessage response = client.PostAsJsonAsync(endpoint, objeto).Result;
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsStringAsync();
            }
            // HttpResponseMessage.ToString gives text such as "StatusCode: 404, ReasonPhrase: 'Not
            // Found', Version: 1.1, Content: ..., Headers: ...".
            return response.ToString();
        }
        /// <summary>
        /// Case-insensitive names let a key nome fill the property Nome, and IncludeFields also
        /// fills public fields.
        /// </summary>
        private static System.Text.Json.JsonSerializerOptions jSonOptions = new System.Text.Json.JsonSerializerOptions
        {
            IncludeFields = true,
            PropertyNameCaseInsensitive = true
        };

        /// <summary>
        /// Returns null when the task faulted or ApiPost gave a non-success reply's text; reading
        /// Result on a task that has not finished blocks until it does.
        /// </summary>
        public static List<T> ApiToList<T>(Task<string> content)
        {
            if (content.Exception == null && !content.Result.StartsWith("StatusCode: "))
                return JsonSerializer.Deserialize<List<T>>(content.Result, jSonOptions);
            else
                return null;
        }
        
        /// <summary>
        /// Turns ApiPost's text into a status result: a non-success reply's text gives Error with its
        /// status line as msg; a reply starting with "[" is a list and leaves the default model.
        /// </summary>
        public static ReturnServiceModel TrataApiReturn(string retorno)
        {
            ReturnServiceModel ret = new ReturnServiceModel();

            if (retorno.Contains("StatusCode: 200"))
            {
                ret = JsonConvert.DeserializeObject<ReturnServiceModel>(retorno);
                ret.msg = retorno.Substring(0, retorno.IndexOf("Content:"));

                ret.enumRetServ = Enums.eReturnService.Error;
            }  
            else if (retorno.StartsWith("StatusCode: "))
            {
                // For the 404 text above, msg becomes everything before "Content:", that is
                // "StatusCode: 404, ReasonPhrase: 'Not Found', Version: 1.1, ".
                ret.msg = retorno.Substring(0, retorno.IndexOf("Content:"));
                ret.enumRetServ = Enums.eReturnService.Error;
            }
            else
            { 
                try
                {
                    if (!retorno.StartsWith("["))
                        ret = JsonConvert.DeserializeObject<ReturnServiceModel>(retorno);
                }
                catch
                {
                    // Erro MessageError
                    ReturnErrors err = JsonConvert.DeserializeObject<ReturnErrors>(retorno);
                    // Reached when the body does not parse as ReturnServiceModel. The body is then
                    // read as ReturnErrors and the result is marked Error.
                    ret.enumRetServ = Enums.eReturnService.Error;
                    // Ok is 0, so any real status such as 400 passes this check. Each error key
                    // and value is then appended to msg with no separator.
                    if (err.status != (int)Enums.eReturnService.Ok)
                    {
                        foreach (KeyValuePair<string, object> erro in err.errors)
                            ret.msg += string.Format("{0}: {1}", erro.Key, erro.Value);
                    }
                }
            }
            return ret;
        }

    }
}
