// Stands in for the crash-report web service and the game backend (Backend*.cs): an HTTP server on
// http://127.0.0.1:PORT/ with PORT from args[0]. It prints one line once ready and serves until
// killed. Crash reports are kept in memory.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

var prefix = "http://127.0.0.1:" + args[0] + "/";
var listener = new HttpListener();
listener.Prefixes.Add(prefix);
listener.Start();
Console.WriteLine("listening on " + prefix);

var reports = new JsonArray();
while (true)
{
	var context = listener.GetContext();
	if (context.Request.Url.AbsolutePath.StartsWith("/api/"))
	{
		Backend.Handle(context);
		continue;
	}
	string requestBody;
	using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
	{
		requestBody = reader.ReadToEnd();
	}
	var (status, body) = Handle(context.Request, requestBody);
	var bytes = Encoding.UTF8.GetBytes(body.ToJsonString());
	context.Response.StatusCode = status;
	context.Response.ContentType = "application/json";
	context.Response.OutputStream.Write(bytes);
	context.Response.Close();
}

(int, JsonNode) Handle(HttpListenerRequest request, string requestBody)
{
	var path = request.Url.AbsolutePath;
	if (path == "/reports") return Reports(request, requestBody);
	return (404, Error("no route " + path));
}

// A POST stores a report (a JSON object, sent as application/json) and answers it with its "id";
// GET answers all stored so far.
(int, JsonNode) Reports(HttpListenerRequest request, string requestBody)
{
	if (request.HttpMethod == "GET")
	{
		return (200, reports);
	}
	if (request.ContentType == null || !request.ContentType.StartsWith("application/json"))
	{
		return (415, Error("Content-Type must be application/json"));
	}
	JsonObject report;
	try
	{
		report = JsonNode.Parse(requestBody) as JsonObject;
	}
	catch (JsonException e)
	{
		return (400, Error(e.Message));
	}
	if (report == null)
	{
		return (400, Error("a report is a JSON object"));
	}
	report["id"] = reports.Count + 1;
	reports.Add(report);
	return (201, report);
}

static JsonNode Error(string message)
{
	return new JsonObject { ["error"] = message };
}
