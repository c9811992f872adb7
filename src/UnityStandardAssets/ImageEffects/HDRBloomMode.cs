/*
 * Defines three HDR bloom settings numbered 0 to 2, with Auto as 0.
 */
namespace UnityStandardAssets.ImageEffects
{
public enum HDRBloomMode {
	Auto = 0,
	On = 1,
	Off = 2,
	}
}
