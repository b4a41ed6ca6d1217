/*
 * Base for Silverlight pixel shader effects: the constructor installs the given shader and pushes
 * the Input brush to sampler register 0, which subclasses feed through the Input property.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace SilverlightShaderEffects
{
    public abstract class BaseShaderEffect : ShaderEffect
    {
        public static DependencyProperty InputProperty = RegisterPixelShaderSamplerProperty("Input", typeof(BaseShaderEffect), 0);

        protected BaseShaderEffect(PixelShader pixelShader)
        {
            PixelShader = pixelShader;
            UpdateShaderValue(InputProperty);
        }

        public Brush Input
        {
            get { return (Brush)GetValue(InputProperty); }
            set { SetValue(InputProperty, value); }
        }
    }
}
