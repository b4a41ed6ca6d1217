/*
 * Exposes a shared pixel shader as a Silverlight effect with two double properties, each feeding
 * one shader constant register through a change callback; the constructor pushes both default
 * values once, because those callbacks run only when a value changes.
 */
using System.Windows;
using System.Windows.Media.Effects;
using SilverlightShaderEffects.Common;

namespace SilverlightShaderEffects
{
    public sealed class DirectionalBlurShaderEffect : BaseSingleInputShaderEffect
    {
        public DirectionalBlurShaderEffect()
            : base(s_pixelShader)
        {
            UpdateShaderValue(AngleProperty);
            UpdateShaderValue(BlurAmountProperty);
        }

        public double Angle
        {
            get { return (double)GetValue(AngleProperty); }
            set { SetValue(AngleProperty, value); }
        }

        public double BlurAmount
        {

            get { return (double)GetValue(BlurAmountProperty); }
            set { SetValue(BlurAmountProperty, value); }
        }

        /// <summary>
        /// Built once per type and handed to every instance's base constructor; as a static
        /// initializer it is ready before any constructor runs.
        /// </summary>
        private static readonly PixelShader s_pixelShader = Utility.CreatePixelShader<DirectionalBlurShaderEffect>();
        /// <summary>
        /// Default 0.1 is written to constant register 0.
        /// </summary>
        public static DependencyProperty AngleProperty =
            DependencyProperty.Register("Angle", typeof(double), typeof(DirectionalBlurShaderEffect), new PropertyMetadata(0.1, ShaderEffect.PixelShaderConstantCallback(0)));

        /// <summary>
        /// Default 0.2 goes to constant register 1.
        /// </summary>
        public static DependencyProperty BlurAmountProperty =
            DependencyProperty.Register("BlurAmount", typeof(double), typeof(DirectionalBlurShaderEffect), new PropertyMetadata(0.2, ShaderEffect.PixelShaderConstantCallback(1)));
    }
}
