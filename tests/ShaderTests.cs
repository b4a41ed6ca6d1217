/*
 * Checks that each listed effect's compiled shader resource sits where Utility's naming rule puts
 * it, and that it reads exactly the constant and sampler registers the C# class feeds. The test
 * loads the library and pulls the .ps stream from its generated resources. It then walks the
 * bytecode token by token, collecting registers that are defined, declared or read, and compares
 * what remains in ordinal order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

public class ShaderTests
{
    /// <summary>
    /// The library ships the effect's shader at the path that Utility derives from its name, as ps_2_0
    /// bytecode whose read constants (less those def sets) and declared samplers are the ones the class feeds.
    /// </summary>
    [Theory]
    [InlineData("SilverlightShaderEffects", "DirectionalBlurShaderEffect", "c0 c1 s0")]
    [InlineData("SilverlightShaderEffects", "InverseDifferenceShaderEffect", "s0 s1")]
    [InlineData("SilverlightShaderEffects", "TransitionShaderEffect", "c0 s0 s1")]
    [InlineData("WpfShaderEffects", "ZoomBlurShaderEffect", "c0 c1 s0")]
    public void ShaderReadsTheRegistersItsEffectFeeds(string library, string effect, string registers)
    {
        var assembly = Assembly.LoadFile(Path.Combine(AppContext.BaseDirectory, library + ".dll"));
        using var reader = new ResourceReader(assembly.GetManifestResourceStream(library + ".g.resources")!);
        reader.GetResourceData("shaders/" + effect.Replace("ShaderEffect", "").ToLowerInvariant() + ".ps", out _, out var data);
        var words = new uint[data.Length / 4 - 1]; // a stream resource starts with its length
        Buffer.BlockCopy(data, 4, words, 0, words.Length * 4);

        Assert.Equal(0xFFFF0200u, words[0]);
        Assert.Equal(0x0000FFFFu, words[^1]);
        var defined = new HashSet<string>();
        var read = new SortedSet<string>(StringComparer.Ordinal);
        for (int i = 1, count; i < words.Length - 1; i += 1 + count)
        {
            // Bits 24 to 27 give the instruction's operand token count, which the loop uses to
            // step to the next opcode.
            count = (int)(words[i] >> 24) & 0xF;
            var opcode = words[i] & 0xFFFF;
            if (opcode == 0x51)
                defined.Add(Register(words[i + 1]));
            else if (opcode == 0x1F)
                read.Add(Register(words[i + 2]));
            else
                read.UnionWith(words.Skip(i + 2).Take(count - 1).Select(Register).Where(name => name[0] == 'c'));
        }
        read.ExceptWith(defined);
        Assert.Equal(registers, string.Join(" ", read.Where(name => name[0] != '-')));
    }

    private static string Register(uint token)
    {
        // The register type is split across bits 28 to 30 and bits 11 to 12. Type 2 maps to c,
        // type 10 to s, and anything else to a dash that is filtered out later.
        var type = ((token >> 28) & 7) | ((token >> 8) & 0x18);
        return (type == 2 ? "c" : type == 10 ? "s" : "-") + (token & 0x7FF);
    }
}
