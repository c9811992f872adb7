/*
 * Defines two modes, Basic as 0 and Complex as 1, as explicit integers.
 */
namespace UnityStandardAssets.ImageEffects{
public enum TweakMode34 
{
	Basic = 0,
	Complex = 1,
}
}
