/*
 * Serializable choice of how bloom combines with the image: screen or additive.
 */
using System;

namespace UnityStandardAssets.ImageEffects
{
	[Serializable]
	public enum BloomScreenBlendMode 
	{
		Screen = 0,
		Add = 1,
	}
}
