/*
 * WPF base for shader effects: it installs the shader, binds Input to sampler register 0, and
 * gives subclasses helpers for coercion callbacks and point defaults.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace WpfShaderEffects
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

        public static double Clamp(double value, double min, double max)
        {
            // Both bounds are inclusive: Clamp(-0.3, 0, 1) gives 0 and Clamp(1.5, 0, 1) gives 1,
            // while NaN fails both tests and comes back unchanged.
            return value < min ? min : (value > max ? max : value);
        }

        protected static Point MakePoint(double x, double y)
        {
            return new Point(x, y);
        }
    }
}
