using System.Diagnostics.CodeAnalysis;
using System.Windows.Media.Effects;

namespace SilverlightShaderEffects
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "It's instatiated by the derivated classes.")]
    public abstract class BaseTwoInputsShaderEffect : BaseShaderEffect
    {
        protected BaseTwoInputsShaderEffect(PixelShader pixelShader)
            : base(pixelShader)
        {
        }
    }
}
