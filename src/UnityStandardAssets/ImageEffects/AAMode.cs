namespace UnityStandardAssets.ImageEffects
{
    /// <summary>
    /// The anti-aliasing mode used in the post-processing chain.
    /// 
    /// </summary>
    public enum AAMode 
    {
        /// <summary>
        /// Every member has an explicit number, so reordering members never changes the stored
        /// values.
        /// </summary>
        FXAA2 = 0,  
        FXAA3Console = 1,  
        FXAA1PresetA = 2, 
        FXAA1PresetB = 3, 

        NFAA = 4, 
            
        SSAA = 5, 

        DLAA = 6, 
    }
}
