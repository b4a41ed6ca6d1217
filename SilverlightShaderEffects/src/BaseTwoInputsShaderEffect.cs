/*
 * Abstract base for pixel-shader effects that sample a second brush: it registers Input2 as
 * sampler register 1 and pushes its value to the shader when an instance is constructed.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace SilverlightShaderEffects
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "It's instatiated by the derivated classes.")]
    public abstract class BaseTwoInputsShaderEffect : BaseShaderEffect
    {
        public static DependencyProperty Input2Property = RegisterPixelShaderSamplerProperty("Input2", typeof(BaseTwoInputsShaderEffect), 1);

        protected BaseTwoInputsShaderEffect(PixelShader pixelShader)
            : base(pixelShader)
        {
            // Sends Input2's current value to the shader so that sampler 1 is set even if Input2
            // is never assigned.
            UpdateShaderValue(Input2Property);
        }

        public Brush Input2
        {
            get { return (Brush)GetValue(Input2Property); }
            set { SetValue(Input2Property, value); }
        }
    }
}
