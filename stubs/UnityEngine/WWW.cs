/*
 * Stand-in for the game engine's downloader: an HTTP GET through HttpClient, which takes its proxy
 * from the http_proxy setting. A PNG or JPEG decodes to a texture of the image's size; any other
 * data gives the engine's 8x8 question-mark placeholder.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using StbImageSharp;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		// A client a request, so each takes the proxy setting in force when it starts.
		private readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		private readonly Task download;
		private byte[] data = new byte[0];
		private string failure;
		private Texture2D decoded;

		public WWW(string url)
		{
			download = Fetch(url);
		}

		private async Task Fetch(string url)
		{
			try
			{
				using (HttpResponseMessage response = await client.GetAsync(url))
				{
					data = await response.Content.ReadAsByteArrayAsync();
					if (!response.IsSuccessStatusCode) failure = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				failure = e.Message;
			}
		}

		public bool isDone { get { return download.IsCompleted; } }

		internal void Wait()
		{
			download.Wait();
		}

		public string error { get { return isDone ? failure : null; } }
		public byte[] bytes { get { return data; } }
		public string text { get { return Encoding.UTF8.GetString(data); } }

		public Texture2D texture
		{
			get
			{
				if (decoded != null) return decoded;
				bool png = data.Length > 8 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G';
				bool jpeg = data.Length > 3 && data[0] == 0xFF && data[1] == 0xD8;
				decoded = new Texture2D(8, 8);
				if (png || jpeg)
				{
					try
					{
						ImageResult image = ImageResult.FromMemory(data);
						decoded = new Texture2D(image.Width, image.Height);
					}
					catch (Exception)
					{
					}
				}
				return decoded;
			}
		}

		public void Dispose()
		{
			client.Dispose();
		}

		public static string EscapeURL(string s)
		{
			return WebUtility.UrlEncode(s);
		}
	}
}
