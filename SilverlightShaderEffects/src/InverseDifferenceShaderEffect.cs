/*
 * Two-input effect whose shader comes from Utility.CreatePixelShader for this type; a single
 * PixelShader is created once and shared by every instance.
 */
using System.Windows.Media.Effects;
using SilverlightShaderEffects.Common;

namespace SilverlightShaderEffects
{
    public sealed class InverseDifferenceShaderEffect : BaseTwoInputsShaderEffect
    {
        public InverseDifferenceShaderEffect()
            : base(s_pixelShader) 
        { 
        }

        private static readonly PixelShader s_pixelShader = Utility.CreatePixelShader<InverseDifferenceShaderEffect>();
    }
}
