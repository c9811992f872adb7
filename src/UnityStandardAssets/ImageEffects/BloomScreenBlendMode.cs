/*
 * Defines two bloom blend mode choices, fixed as integer values 0 and 1.
 */
namespace UnityStandardAssets.ImageEffects
{
public enum BloomScreenBlendMode {
	Screen = 0,
	Add = 1,
	} 
}
