/*
 * Replacement for the GIF player plug-in: decodes every frame of a GIF with StbImageSharp into
 * _clip; zneGifAnimation shows the frames while playing.
 */
using System;
using System.IO;
using StbImageSharp;
using UnityEngine;

public class zneGifComponent : MonoBehaviour
{
	public zneGifClip _clip;
	internal bool playing;

	public void LoadGifClipByStream(Stream stream)
	{
		zneGifClip clip = new zneGifClip();
		try
		{
			foreach (AnimatedFrameResult frame in ImageResult.AnimatedGifFramesFromStream(stream))
			{
				Texture2D texture = new Texture2D(frame.Width, frame.Height);
				texture.name = "gif frame " + clip.frames.Count;
				clip.frames.Add(texture);
				clip.delays.Add(frame.DelayInMs);
			}
		}
		catch (Exception)
		{
		}
		clip.error = clip.frames.Count == 0;
		_clip = clip;
	}

	public void Play()
	{
		playing = true;
	}

	public void Pause()
	{
		playing = false;
	}
}
