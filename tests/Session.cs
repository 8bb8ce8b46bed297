/*
 * Test helper: a fresh game started as example/ starts it, driven by the start's own commands,
 * with everything printed kept. Downloads go to a closed port unless a test's ad server is given.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Session : IDisposable
{
	public readonly Listener listener;
	public readonly Commands commands;
	private readonly StringWriter output = new StringWriter();
	private readonly TextWriter console = Console.Out;

	public Session(string scene = null, RuntimePlatform platform = RuntimePlatform.WindowsEditor, string proxy = "http://127.0.0.1:1")
	{
		EngineHost.Reset();
		Application.platform = platform;
		HttpClient.DefaultProxy = new WebProxy(proxy);
		foreach (Type type in new[] { typeof(StartNotification), typeof(MobileVehicleControl), typeof(MyGameController), typeof(AICar2D_Movement), typeof(LevelSelection_Script), typeof(PlayButton) })
		{
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public)) field.SetValue(null, Activator.CreateInstance(field.FieldType));
		}
		Console.SetOut(output);
		listener = Scenes.Start(new Listener());
		commands = new Commands(listener, output);
		if (scene != null) Run("scene " + scene);
	}

	/// <summary>Runs the commands and returns what they printed.</summary>
	public string Run(params string[] lines)
	{
		int start = output.ToString().Length;
		foreach (string line in lines) commands.Run(line);
		return output.ToString().Substring(start);
	}

	public string Printed { get { return output.ToString(); } }

	/// <summary>The text of the first thing the last OnGUI drew that starts so, or null.</summary>
	public GUIRecord Drawn(string kind, string text)
	{
		return EngineHost.screen.FirstOrDefault(r => r.kind == kind && r.text != null && r.text.StartsWith(text));
	}

	public static T Script<T>(string objectName) where T : Component
	{
		return EngineHost.Objects().First(o => o.name == objectName).GetComponent<T>();
	}

	public void Dispose()
	{
		Console.SetOut(console);
		EngineHost.Reset();
	}
}
