/*
 * Serializable choice between basic and complex effect settings.
 */
using System;

namespace UnityStandardAssets.ImageEffects
{
	[Serializable]
	public enum TweakMode34
	{
		Basic = 0,
		Complex = 1,
	}
}
