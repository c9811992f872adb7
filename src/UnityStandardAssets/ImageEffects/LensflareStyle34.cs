/*
 * Defines three lens flare styles numbered 0 to 2 in declared order.
 */
namespace UnityStandardAssets.ImageEffects
{
public enum LensflareStyle34  
{
	Ghosting  = 0,
	Anamorphic = 1,
	Combined = 2,
}
}
