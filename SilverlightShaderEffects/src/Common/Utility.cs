/*
 * Builds a PixelShader whose relative pack URI comes from the effect type's assembly and class
 * name, so each effect finds its compiled .ps resource by name.
 */
using System;
using System.Windows.Media.Effects;

namespace SilverlightShaderEffects.Common
{
    public static class Utility
    {
        // The component resource Shaders/<T's name less "ShaderEffect">.ps of T's assembly.
        public static PixelShader CreatePixelShader<T>()
        {
            var type = typeof(T);
            // Replace strips every occurrence, so ZoomBlurShaderEffect in assembly
            // WpfShaderEffects gives /WpfShaderEffects;component/Shaders/ZoomBlur.ps.
            var uri = "/" + type.Assembly.GetName().Name + ";component/Shaders/" + type.Name.Replace("ShaderEffect", "") + ".ps";
            return new PixelShader { UriSource = new Uri(uri, UriKind.Relative) };
        }
    }
}
