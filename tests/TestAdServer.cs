/*
 * Test helper: the ad server stand-in on a free port of 127.0.0.1, serving a folder of ads made for
 * the test, or a server that answers every request with one fixed body.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

public sealed class TestAdServer : IDisposable
{
	public readonly string proxy;
	private readonly WebApplication app;
	private readonly string folder = Directory.CreateTempSubdirectory("ads").FullName;

	/// <summary>Serves the named files: a name of stubs/ads is copied from there, any other gets bytes that are no image.</summary>
	public TestAdServer(params string[] ads)
	{
		foreach (string ad in ads)
		{
			string placeholder = Path.Combine(Root(), "stubs", "ads", ad);
			if (File.Exists(placeholder)) File.Copy(placeholder, Path.Combine(folder, ad));
			else File.WriteAllText(Path.Combine(folder, ad), "not an image");
		}
		app = AdServer.Create(folder, new[] { "--urls", "http://127.0.0.1:0" });
		app.StartAsync().Wait();
		proxy = app.Urls.First();
	}

	/// <summary>Answers every request with this body.</summary>
	public TestAdServer(string body, bool fixedBody)
	{
		WebApplicationBuilder builder = WebApplication.CreateBuilder(new[] { "--urls", "http://127.0.0.1:0" });
		builder.Logging.ClearProviders();
		app = builder.Build();
		app.Run(context => context.Response.WriteAsync(body));
		app.StartAsync().Wait();
		proxy = app.Urls.First();
	}

	private static string Root()
	{
		string dir = AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(dir, "Game.slnx"))) dir = Path.GetDirectoryName(dir);
		return dir;
	}

	public void Dispose()
	{
		app.StopAsync().Wait();
		Directory.Delete(folder, true);
	}
}
