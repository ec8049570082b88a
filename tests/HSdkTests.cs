using System.Net;
using Norbezo.SDK.Constants;
using Norbezo.SDK.Models;
using static Norbezo.SDK.Models.GenericModel;

namespace Norbezo.SDK.Tests;

public class HSdkTests : IClassFixture<PortalApiFixture>
{
    /// <summary>
    /// Ids of the two seeded form types; forms of Completa are priced at 60.0.
    /// </summary>
    private static readonly Guid Basica = new("70000000-0000-0000-0000-000000000001");
    private static readonly Guid Completa = new("70000000-0000-0000-0000-000000000002");
    private readonly PortalApiFixture api;

    public HSdkTests(PortalApiFixture api) => this.api = api;

    private HSdk.Token Entra(string email = "cliente@a.example", string senha = "senha-a")
    {
        ConstSDK.ApiUrl = api.Url;
        HSdk.Initialize();
        return HSdk.GetToken(new UsuarioLogin { Email = email, Senha = senha });
    }

    private static List<T> Lista<T>(string endpoint, object filtro) =>
        HSdk.ApiToList<T>(HSdk.ApiPost(ConstSDK.ApiExt + endpoint, filtro));

    /// <summary>
    /// ApiPost returns a task, so Envia blocks on Result before TrataApiReturn reads the reply
    /// text.
    /// </summary>
    private static ReturnServiceModel Envia(string endpoint, object corpo) =>
        HSdk.TrataApiReturn(HSdk.ApiPost(ConstSDK.ApiExt + endpoint, corpo).Result);

    private static FichaInserir Ficha(string cpf, string nome, Guid tipo) =>
        new() { Cpf = cpf, Nome = nome, NomeMae = "Maria " + nome, DataNasc = new DateTime(1990, 5, 1), IdTipoFicha = tipo };

    [Fact]
    public void Login_GivesTheUsersIdOrUnauthorized()
    {
        var ok = Entra();
        Assert.Equal(0, ok.code);
        Assert.Equal(new Guid("a1000000-0000-0000-0000-000000000001"), ok.iduser);

        var errado = Entra(senha: "errada");
        Assert.Equal(-1, errado.code);
        Assert.Equal("Unauthorized", errado.token);
    }

    [Fact]
    public void TipoFichaListar_FiltersByTipo()
    {
        Entra();
        // The filter matches any part of the name regardless of case, so lowercase "completa"
        // finds exactly one type.
        var tipos = Lista<TipoFichaCliExibir>(ConstSDK.ApiEpTipoFichaListar, new TipoFichaCliFiltro { Tipo = "completa" });
        Assert.Equal(Completa, Assert.Single(tipos).Id);
    }

    [Fact]
    public void FuncionarioListar_ListsTheCompanysEmployeesByFlag()
    {
        Entra("cliente@b.example", "senha-b");
        var inativos = Lista<FuncionarioCliExibir>(ConstSDK.ApiEpFuncionarioListar, new FuncionarioCliFiltro { FlgAtivo = false });
        Assert.Equal("Davi Rocha", Assert.Single(inativos).Nome);
    }

    [Fact]
    public void FaturaListar_FiltersByMesRef()
    {
        Entra();
        var fatura = Assert.Single(Lista<FaturaCliExibir>(ConstSDK.ApiEpFaturaListar, new FaturaCliFiltro { MesRef = 202612 }));
        Assert.Equal(25.0, fatura.Valor);
        Assert.Null(fatura.DataPgto);
    }

    [Fact]
    public void FichaInsere_StoresAValidFormAndRefusesAnInvalidOne()
    {
        var usuario = Entra().iduser;

        var ret = Envia(ConstSDK.ApiEpFichaInsere, Ficha("90000000001", "Joana Prado", Completa));
        Assert.Equal(Enums.eReturnService.Ok, ret.enumRetServ);
        // idUsuario echoes the logged-in user, and idGenerico holds the new form's Id, found again
        // through the CPF filter.
        Assert.Equal(usuario, ret.idUsuario);
        var filtro = new FichaCliFiltro { Cpf = "90000000001" };
        Assert.Equal(ret.idGenerico, Assert.Single(Lista<FichaCli>(ConstSDK.ApiEpFichaListar, filtro)).Id);
        Assert.Equal(60.0, Assert.Single(Lista<FichaSlim>(ConstSDK.ApiEpListSlim, filtro)).Valor);

        // An empty Nome is refused with a message naming the field, and nothing is stored under
        // that CPF.
        var invalida = Envia(ConstSDK.ApiEpFichaInsere, Ficha("90000000002", "", Basica));
        Assert.Equal(Enums.eReturnService.Invalid, invalida.enumRetServ);
        Assert.Contains("Nome", invalida.msg);
        Assert.Empty(Lista<FichaCli>(ConstSDK.ApiEpFichaListar, new FichaCliFiltro { Cpf = "90000000002" }));
    }

    [Fact]
    public void FichaInsereCsv_StoresAllFormsOrNone()
    {
        Entra();
        // The CPF filter matches part of a CPF, so this prefix finds both forms of the test.
        var filtro = new FichaCliFiltro { Cpf = "9100000000" };

        var ruim = Envia(ConstSDK.ApiEpFichaInsereCsv, new FichaCsv { Csv = [Ficha("91000000001", "Rui Alves", Basica), Ficha("91000000002", "Ivo Alves", Guid.NewGuid())] });
        Assert.Equal(Enums.eReturnService.Invalid, ruim.enumRetServ);
        Assert.Contains("linha 2", ruim.msg);
        Assert.Empty(Lista<FichaCli>(ConstSDK.ApiEpFichaListar, filtro));

        var ok = Envia(ConstSDK.ApiEpFichaInsereCsv, new FichaCsv { Csv = [Ficha("91000000001", "Rui Alves", Basica), Ficha("91000000002", "Ivo Alves", Completa)] });
        Assert.Equal(Enums.eReturnService.Ok, ok.enumRetServ);
        Assert.Equal(2, Lista<FichaCli>(ConstSDK.ApiEpFichaListar, filtro).Count);
    }

    [Fact]
    public async Task Calls_BeforeLoginGiveThe401TextAsErrorOrNull()
    {
        ConstSDK.ApiUrl = api.Url;
        // The test relies on Initialize leaving no token from earlier tests, so the call is
        // refused.
        HSdk.Initialize();
        var texto = await HSdk.ApiPost(ConstSDK.ApiExt + ConstSDK.ApiEpFichaInsere, Ficha("92000000001", "Lia Reis", Basica));
        // A refused call does not throw: ApiPost gives the response as text, starting with its
        // status.
        Assert.StartsWith("StatusCode: 401", texto);
        var ret = HSdk.TrataApiReturn(texto);
        Assert.Equal(Enums.eReturnService.Error, ret.enumRetServ);
        Assert.StartsWith("StatusCode: 401, ReasonPhrase: 'Unauthorized'", ret.msg);
        Assert.Null(Lista<FichaCli>(ConstSDK.ApiEpFichaListar, new FichaCliFiltro()));
    }

    [Fact]
    public void FailedCalls_GiveErrorOrNull()
    {
        // A 500 response is built locally. TrataApiReturn turns it into an Error whose message
        // keeps the status and reason but no Content part.
        var erro = HSdk.TrataApiReturn(new HttpResponseMessage(HttpStatusCode.InternalServerError).ToString());
        Assert.Equal(Enums.eReturnService.Error, erro.enumRetServ);
        Assert.StartsWith("StatusCode: 500, ReasonPhrase: 'Internal Server Error'", erro.msg);
        Assert.DoesNotContain("Content:", erro.msg);

        // PortaLivre gives a port it has just released, so nothing listens there and the list call
        // comes back null.
        ConstSDK.ApiUrl = $"http://127.0.0.1:{PortalApiFixture.PortaLivre()}/api/api/";
        HSdk.Initialize();
        Assert.Null(Lista<FichaCli>(ConstSDK.ApiEpFichaListar, new FichaCliFiltro()));
    }
}
