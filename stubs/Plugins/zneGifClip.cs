/*
 * Replacement for the GIF player plug-in: the frames of one decoded GIF, or the mark that the bytes
 * were not a GIF.
 */
using System.Collections.Generic;
using UnityEngine;

public class zneGifClip
{
	internal readonly List<Texture2D> frames = new List<Texture2D>();
	internal readonly List<int> delays = new List<int>();
	internal bool error;

	public bool HasError()
	{
		return error;
	}
}
