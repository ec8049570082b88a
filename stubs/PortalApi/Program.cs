// Stand-in for the portal's API, not the real server: it serves the ExtClient endpoints that the SDK
// calls, with the seed data of dados.json and the forms inserted while it runs, kept in memory only.
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text.Json;
using Norbezo.SDK.Models;
using static Norbezo.SDK.Models.GenericModel;

var dados = JsonSerializer.Deserialize<Dados>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "dados.json")))!;
var fichas = new List<FichaExibir>();
var tokens = new ConcurrentDictionary<string, Usuario>();

var app = WebApplication.CreateBuilder(args).Build();

app.MapPost("/api/api/ExtClient/Login", (Login login) =>
{
    var usuario = dados.Empresas.SelectMany(e => e.Usuarios).FirstOrDefault(u => u.Email == login.Email && u.Senha == login.Password);
    if (usuario is null)
        return Results.Unauthorized();
    var tk = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(claims: [new Claim("user_id", usuario.Id.ToString())]));
    tokens[tk] = usuario;
    return Results.Ok(new ReturnToken { tk = tk });
});

// Every other endpoint needs a token issued above; the token's user's company scopes the data.
var cli = app.MapGroup("/api/api/ExtClient").AddEndpointFilter(async (c, next) =>
{
    if (!tokens.TryGetValue(c.HttpContext.Request.Headers.Authorization.ToString().Replace("Bearer ", ""), out var usuario))
        return Results.Unauthorized();
    c.HttpContext.Items["usuario"] = usuario;
    return await next(c);
});

cli.MapPost("TipoFichaListar", (TipoFichaCliFiltro f) =>
    dados.Tipos.Where(t => Tem(t.Tipo, f.Tipo)).Select(t => new TipoFichaCliExibir { Id = t.Id, Tipo = t.Tipo }));

cli.MapPost("FuncionarioListar", (FuncionarioCliFiltro f, HttpContext h) =>
    EmpresaDe(h).Funcionarios.Where(x => (f.FlgAtivo == null || x.FlgAtivo == f.FlgAtivo)
        && Tem(x.Nome, f.Nome) && Tem(x.Cpf, f.Cpf) && Tem(x.Email, f.Email) && Tem(x.Telefone, f.Telefone)));

cli.MapPost("FaturaListar", (FaturaCliFiltro f, HttpContext h) =>
    EmpresaDe(h).Faturas.Where(x => (f.MesRef == null || x.MesRef == f.MesRef)
        && MesmoDia(x.Datafecha, f.Datafecha) && MesmoDia(x.DataVenc, f.Datavenc) && MesmoDia(x.DataPgto, f.DataPgto)));

cli.MapPost("FichaInsere", (FichaInserir f, HttpContext h) => Invalida(f) is string erro
    ? new ReturnServiceModel("Ficha", "Ficha", "inválida: " + erro, "", Enums.eReturnService.Invalid, null, Logado(h).Id)
    : new ReturnServiceModel("Ficha", "Ficha", "gravada", "", Enums.eReturnService.Ok, Grava(f, h), Logado(h).Id));

cli.MapPost("FichaInsereCsv", (FichaCsv csv, HttpContext h) =>
{
    var linhas = csv.Csv ?? [];
    for (var i = 0; i < linhas.Count; i++)
        if (Invalida(linhas[i]) is string erro)
            return new ReturnServiceModel("Ficha", "Fichas", $"não gravadas, linha {i + 1} inválida: {erro}", "", Enums.eReturnService.Invalid, null, Logado(h).Id);
    linhas.ForEach(f => Grava(f, h));
    return new ReturnServiceModel("Ficha", "Fichas", $"gravadas: {linhas.Count}", "", Enums.eReturnService.Ok, null, Logado(h).Id);
});

cli.MapPost("FichaListar", (FichaCliFiltro f, HttpContext h) =>
    Fichas(f, h).Select(x => new FichaCli { Id = x.Id, Tipo = x.Tipo, Cpf = x.Cpf, Nome = x.Nome, Status = x.Status }));

cli.MapPost("ListaSlim", (FichaCliFiltro f, HttpContext h) =>
    Fichas(f, h).Select(x => new FichaSlim { Id = x.Id, Tipo = x.Tipo, Cpf = x.Cpf, Nome = x.Nome, Valor = x.Valor, Status = x.Status }));

app.Run();

Usuario Logado(HttpContext h) => (Usuario)h.Items["usuario"]!;

Empresa EmpresaDe(HttpContext h) => dados.Empresas.First(e => e.Usuarios.Contains(Logado(h)));

static bool Tem(string? valor, string? filtro) => (valor ?? "").Contains(filtro ?? "", StringComparison.OrdinalIgnoreCase);

static bool MesmoDia(DateTime? valor, DateTime? filtro) => filtro == null || valor?.Date == filtro.Value.Date;

string? Invalida(FichaInserir f)
{
    var erros = new List<ValidationResult>();
    Validator.TryValidateObject(f, new ValidationContext(f), erros, true);
    if (!dados.Tipos.Any(t => t.Id == f.IdTipoFicha))
        erros.Add(new ValidationResult("IdTipoFicha não é um tipo de ficha conhecido."));
    return erros.Count == 0 ? null : string.Join(" ", erros.Select(e => e.ErrorMessage));
}

Guid Grava(FichaInserir f, HttpContext h)
{
    var tipo = dados.Tipos.First(t => t.Id == f.IdTipoFicha);
    var ficha = new FichaExibir
    {
        Id = Guid.NewGuid(), FlgAtivo = true, IdEmpresa = EmpresaDe(h).Id, IdTipoFicha = tipo.Id, Tipo = tipo.Tipo, Valor = tipo.Valor,
        Cpf = f.Cpf, Nome = f.Nome, NomePai = f.NomePai, NomeMae = f.NomeMae, DataNasc = f.DataNasc,
        DataCadastro = DateTime.Now, IntStatus = 0, Status = dados.Status[0]
    };
    lock (fichas)
        fichas.Add(ficha);
    return ficha.Id;
}

List<FichaExibir> Fichas(FichaCliFiltro f, HttpContext h)
{
    var empresa = EmpresaDe(h).Id;
    lock (fichas)
        return fichas.Where(x => x.IdEmpresa == empresa
            && (f.IdFatura == null || x.Idfatura == f.IdFatura) && (f.IdTipoFicha == null || x.IdTipoFicha == f.IdTipoFicha)
            && (f.FlgAtivo == null || x.FlgAtivo == f.FlgAtivo) && (f.Status == null || x.IntStatus == f.Status)
            && (f.DataHoraIni == null || x.DataCadastro >= f.DataHoraIni) && (f.DataHoraFim == null || x.DataCadastro <= f.DataHoraFim)
            && Tem(x.Nome, f.Nome) && Tem(x.Cpf, f.Cpf) && Tem(x.NomeMae, f.NomeMae)).ToList();
}

record Login(string Email, string Password);
record Usuario(Guid Id, string Email, string Senha);
record Empresa(Guid Id, List<Usuario> Usuarios, List<FuncionarioCliExibir> Funcionarios, List<FaturaCliExibir> Faturas);
record TipoFicha(Guid Id, string Tipo, double Valor);
record Dados(List<TipoFicha> Tipos, List<string> Status, List<Empresa> Empresas);
