// Stand-in for DorroRio, the remote service the back end fetches its app canvas from (not among
// these sources). It answers POST /GetAppCanvas {ActivityTag, LanguageCode, MicroserviceTag} with
// the canvas that the data file (canvas.json beside it, or --canvas <file>) holds under that
// microservice's tag, read afresh on each request; an unknown tag gets {}.
// Start: dotnet run --project stubs/DorroRio -- --urls http://127.0.0.1:5090
using System.Text.Json.Nodes;

var app = WebApplication.Create(args);
var canvasFile = app.Configuration["canvas"] ?? Path.Combine(AppContext.BaseDirectory, "canvas.json");

app.MapPost("/GetAppCanvas", async (HttpRequest request) =>
{
    var body = await JsonNode.ParseAsync(request.Body);
    var canvas = JsonNode.Parse(File.ReadAllText(canvasFile))[(string)body["MicroserviceTag"]];
    return Results.Text(canvas?.ToJsonString() ?? "{}", "application/json");
});

app.Run();
