using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// Numeric values are fixed explicitly, so keep them when reordering or adding members.
    /// </summary>
    public enum ShadowStyle
    {
        /// <summary>
        /// No shadow   
        /// </summary>
        NoShadow = 0,

        /// <summary>
        /// Uniform shadow(The current-selected Item has no shadows)  
        /// </summary>
        UniformShadow = 1,

        /// <summary>
        /// Gradual shadow   
        /// </summary>
        GradualShadow = 2
    }
}
