/*
 * Zoom blur effect whose shader is loaded once and shared by all instances. Center feeds constant
 * register c0 and BlurAmount feeds c1, and each value reaches the shader through its constant
 * callback when it changes.
 */
using System.Windows;
using System.Windows.Media.Effects;



namespace WpfShaderEffects
{
    public sealed class ZoomBlurShaderEffect : BaseSingleInputShaderEffect
    {
        private static readonly PixelShader s_pixelShader = WpfShaderEffects.Common.Utility.CreatePixelShader<ZoomBlurShaderEffect>();

        /// <summary>
        /// Defaults to (0.5, 0.5), and the coerce callback passes every value through unchanged.
        /// </summary>
        public static DependencyProperty CenterProperty = DependencyProperty.Register("Center", typeof(System.Windows.Point), typeof(ZoomBlurShaderEffect),
                             new UIPropertyMetadata(MakePoint(0.5, 0.5), PixelShaderConstantCallback(0), OnCenterCoerceValueStatic));
        public ZoomBlurShaderEffect()
            : base(s_pixelShader)
        {
            // The constant callbacks run on change, so a new instance's default values reach c0
            // and c1 through these calls.
            this.UpdateShaderValue(CenterProperty);
            this.UpdateShaderValue(BlurAmountProperty);
        }

        private static object OnCenterCoerceValueStatic(DependencyObject instance, object baseValue)
        {
            return baseValue;
        }
        public System.Windows.Point Center
        {
            get { return (System.Windows.Point)GetValue(CenterProperty); }
            set { SetValue(CenterProperty, value); }
        }

        public static DependencyProperty BlurAmountProperty = DependencyProperty.Register("BlurAmount", typeof(double), typeof(ZoomBlurShaderEffect),
                             new UIPropertyMetadata(0.2, PixelShaderConstantCallback(1), OnBlurAmountCoerceValueStatic));

        private static object OnBlurAmountCoerceValueStatic(DependencyObject instance, object baseValue)
        {
            // Only the lower bound applies: -0.3 becomes 0.0, while any positive amount, however
            // large, is kept.
            return BaseShaderEffect.Clamp((double)baseValue, 0.0, double.MaxValue);
        }
        public double BlurAmount
        {
            get { return (double)GetValue(BlurAmountProperty); }
            set { SetValue(BlurAmountProperty, value); }
        }
    }
}
