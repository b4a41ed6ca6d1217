/*
 * Two-input effect with a Transition value, default 0.0, bound to shader constant register 0; all
 * instances share one PixelShader built by Utility.CreatePixelShader.
 */
using System.Windows;
using System.Windows.Media.Effects;
using SilverlightShaderEffects.Common;

namespace SilverlightShaderEffects
{
    public sealed class TransitionShaderEffect : BaseTwoInputsShaderEffect
    {
        public static DependencyProperty TransitionProperty = DependencyProperty.Register("Transition", typeof(double), typeof(TransitionShaderEffect), new PropertyMetadata(0.0, PixelShaderConstantCallback(0)));

        public double Transition
        {
            get { return (double)GetValue(TransitionProperty); }
            set { SetValue(TransitionProperty, value); }
        }

        #region ctor

        public TransitionShaderEffect()
            : base(s_pixelShader)
        {
            // Pushes the default Transition to constant register 0 at construction, because the
            // metadata callback fires only when the value changes.
            UpdateShaderValue(TransitionProperty);
        }

        private static readonly PixelShader s_pixelShader = Utility.CreatePixelShader<TransitionShaderEffect>();

        #endregion ctor
    }
}
