/*
 * Replacement for the GIF player plug-in: while enabled and its zneGifComponent plays a decoded
 * clip, puts the current frame on this object's GUITexture or renderer.
 */
using UnityEngine;

public class zneGifAnimation : MonoBehaviour
{
	private float elapsed;
	private int frame;

	void Update()
	{
		zneGifComponent gif = GetComponent<zneGifComponent>();
		if (gif == null || !gif.playing || gif._clip == null || gif._clip.HasError()) return;
		elapsed += Time.deltaTime * 1000f;
		if (elapsed >= System.Math.Max(gif._clip.delays[frame % gif._clip.delays.Count], 10))
		{
			elapsed = 0;
			frame++;
		}
		Texture2D current = gif._clip.frames[frame % gif._clip.frames.Count];
		if (renderer != null) renderer.material.mainTexture = current;
		else if (guiTexture != null) guiTexture.texture = current;
	}
}
