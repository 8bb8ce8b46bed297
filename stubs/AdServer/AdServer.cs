/*
 * Stand-in for the ad server, which cannot be had here. It serves the ad files of a folder, the
 * next file in name order on each request, with URLs back to itself on the request's own host,
 * logs each request and each beacon hit, and answers a status other than OK when the folder holds
 * no ad. The game reaches it as a proxy (http_proxy=http://127.0.0.1:PORT), whose absolute request
 * form it accepts. Start: dotnet run --project stubs/AdServer -- FOLDER --urls http://127.0.0.1:PORT
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

public static class AdServer
{
	private static readonly string[] kinds = { ".png", ".jpg", ".jpeg", ".gif" };

	public static void Main(string[] args)
	{
		Create(args[0], args.Skip(1).ToArray()).Run();
	}

	public static WebApplication Create(string folder, string[] args)
	{
		WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
		builder.Logging.ClearProviders();
		WebApplication app = builder.Build();
		Console.WriteLine("ad server: serving the ads of " + Path.GetFullPath(folder));
		int next = 0;
		app.MapGet("/AdsServletMain", (HttpRequest request) =>
		{
			Console.WriteLine("ad server: request SMAppID=" + request.Query["SMAppID"] + " AdsType=" + request.Query["AdsType"]);
			string[] ads = Directory.GetFiles(folder).Where(f => kinds.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f, StringComparer.Ordinal).ToArray();
			if (ads.Length == 0) return Results.Json(new Dictionary<string, object> { ["ResconseStatus"] = "NO_ADS" });
			string ad = Uri.EscapeDataString(Path.GetFileName(ads[next++ % ads.Length]));
			string self = "http://" + request.Host;
			return Results.Json(new Dictionary<string, object>
			{
				["ResconseStatus"] = "OK",
				["AdsImage"] = self + "/ads/" + ad,
				["ClickURL"] = self + "/click/" + ad,
				["beacons"] = new[] { self + "/beacon/impression/" + ad, self + "/beacon/view/" + ad }
			});
		});
		app.MapGet("/beacon/{kind}/{ad}", (string kind, string ad) =>
		{
			Console.WriteLine("ad server: beacon " + kind + " " + ad);
			return Results.Ok();
		});
		app.MapGet("/ads/{ad}", (string ad) =>
		{
			string path = Path.Combine(folder, Path.GetFileName(ad));
			if (!File.Exists(path)) return Results.NotFound();
			Console.WriteLine("ad server: image " + ad);
			string type = Path.GetExtension(path) == ".gif" ? "image/gif" : Path.GetExtension(path) == ".png" ? "image/png" : "image/jpeg";
			return Results.File(File.ReadAllBytes(path), type);
		});
		return app;
	}
}
