/*
 * Forwards the pixel shader to the WPF BaseShaderEffect and adds no registers beyond Input.
 */
using System.Windows.Media.Effects;

namespace WpfShaderEffects
{
    public abstract class BaseSingleInputShaderEffect : BaseShaderEffect
    {
        protected BaseSingleInputShaderEffect(PixelShader pixelShader)
            : base(pixelShader)
        {
        }
    }
}
