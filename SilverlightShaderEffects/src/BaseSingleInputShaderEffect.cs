/*
 * Passes the pixel shader to BaseShaderEffect unchanged, for effects that sample only the Input
 * brush.
 */
using System.Windows.Media.Effects;

namespace SilverlightShaderEffects
{
    public abstract class BaseSingleInputShaderEffect : BaseShaderEffect
    {
        protected BaseSingleInputShaderEffect(PixelShader pixelShader)
            : base(pixelShader)
        {
        }
    }
}
