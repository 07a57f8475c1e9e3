/*
 * Serializable HDR setting for bloom: automatic, forced on, or forced off.
 */
using System;

namespace UnityStandardAssets.ImageEffects
{
	[Serializable]
	public enum HDRBloomMode 
	{
		Auto = 0,
		On = 1,
		Off = 2,
	}
}
