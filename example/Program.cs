// One short example of the SDK: logs in, lists the form types, sends the forms of a CSV file
// (lines Tipo;Cpf;Nome;NomeMae;DataNasc) and prints the forms, invoices and employees.
// dotnet run --project example -- <apiUrl> <email> <senha> [fichas.csv]
using System.Globalization;
using Norbezo.SDK;
using Norbezo.SDK.Constants;
using Norbezo.SDK.Models;
using static Norbezo.SDK.Models.GenericModel;

ConstSDK.ApiUrl = args[0];
// ApiUrl is set before Initialize, as the tests also do each time they change the URL.
HSdk.Initialize();
var login = HSdk.GetToken(new UsuarioLogin { Email = args[1], Senha = args[2] });
// A refused login gives code -1 with the reason in token (the tests see "Unauthorized"), which is
// printed before exiting with 1.
if (login.code == -1)
{
    Console.WriteLine("Login recusado: " + login.token);
    return 1;
}

var tipos = Mostra<TipoFichaCliExibir>(ConstSDK.ApiEpTipoFichaListar, new TipoFichaCliFiltro(), t => t.Tipo);

if (args.Length > 3)
{
    // Blank lines are skipped and fields are read by position. An unknown Tipo is sent as
    // Guid.Empty, and a short line or a date not in yyyy-MM-dd form throws.
    var fichas = File.ReadAllLines(args[3]).Where(l => l.Trim() != "").Select(l => l.Split(';')).Select(c => new FichaInserir
    {
        IdTipoFicha = tipos.FirstOrDefault(t => t.Tipo == c[0])?.Id ?? Guid.Empty,
        Cpf = c[1], Nome = c[2], NomeMae = c[3], DataNasc = DateTime.ParseExact(c[4], "yyyy-MM-dd", CultureInfo.InvariantCulture)
    }).ToList();
    // One form goes to the single insert endpoint; any other count, zero included, goes as one
    // batch.
    var reply = fichas.Count == 1
        ? await HSdk.ApiPost(ConstSDK.ApiExt + ConstSDK.ApiEpFichaInsere, fichas[0])
        : await HSdk.ApiPost(ConstSDK.ApiExt + ConstSDK.ApiEpFichaInsereCsv, new FichaCsv { Csv = fichas });
    var ret = HSdk.TrataApiReturn(reply);
    Console.WriteLine($"{new LogExibir(ret).lMsg} ({ret.enumRetServ})");
}

Mostra<FichaCli>(ConstSDK.ApiEpFichaListar, new FichaCliFiltro(), f => $"{f.Tipo} | {f.Cpf} | {f.Nome} | {f.Status}");
Mostra<FichaSlim>(ConstSDK.ApiEpListSlim, new FichaCliFiltro(), f => $"{f.Tipo} | {f.Nome} | {f.Valor}");
Mostra<FaturaCliExibir>(ConstSDK.ApiEpFaturaListar, new FaturaCliFiltro(), f => $"{f.MesRef} | {f.QtdFichas} | {f.Valor} | venc. {f.DataVenc:yyyy-MM-dd} | pago {f.DataPgto:yyyy-MM-dd}");
Mostra<FuncionarioCliExibir>(ConstSDK.ApiEpFuncionarioListar, new FuncionarioCliFiltro(), f => $"{f.Nome} | {f.Email} | ativo: {f.FlgAtivo}");
return 0;

static List<T> Mostra<T>(string endpoint, object filtro, Func<T, string> linha)
{
    // ApiToList is given ApiPost's task itself. On a refused or unreachable call it gives null, as
    // the tests check.
    var lista = HSdk.ApiToList<T>(HSdk.ApiPost(ConstSDK.ApiExt + endpoint, filtro));
    Console.WriteLine(endpoint.TrimStart('/') + ":");
    foreach (var item in lista)
        Console.WriteLine("  " + linha(item));
    // The list is returned so the form types can be matched to the Tipo column of the CSV.
    return lista;
}
