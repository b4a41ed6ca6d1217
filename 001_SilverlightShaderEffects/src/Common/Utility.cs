using System;
using System.Windows.Media.Effects;

namespace SilverlightShaderEffects.Common
{
    public static class Utility
    {
        /// <summary>
        /// The shader of effect T: the component resource Shaders/&lt;T's name less "ShaderEffect"&gt;.ps
        /// of T's assembly.
        /// </summary>
        public static PixelShader CreatePixelShader<T>()
        {
            var type = typeof(T);
            var uri = "/" + type.Assembly.GetName().Name + ";component/Shaders/" + type.Name.Replace("ShaderEffect", "") + ".ps";
            return new PixelShader { UriSource = new Uri(uri, UriKind.Relative) };
        }
    }
}
