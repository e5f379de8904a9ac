/*
 * Checks the resource classes of Common.Resource. The checks cover sample texts and images, that
 * every string in the format classes survives string.Format, that a control loads its background
 * image, and that every Form or UserControl in five assemblies can be created and disposed without
 * a MissingManifestResourceException.
 */
using System;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Common.Resource;
using Xunit;
using Xunit.Abstractions;

public class ResourceTests
{
    readonly ITestOutputHelper _out;
    public ResourceTests(ITestOutputHelper output) { _out = output; }

    [Fact]
    public void EachResourceClassReadsItsText()
    {
        Assert.Equal("挡位值", Resource.JumpValue);
        Assert.Equal("尚未实现此类型数据解析", Resource1.ThrowDataTypeNotImplement);
        Assert.Equal("Devprt voice format {0}-{1}", Resource2.devPrtVoice);
        Assert.Equal("A1099MLogNLogDPT1", ResourceN.A1099MLogNLogDPT1);
        // Both images are expected to be one pixel wide.
        Assert.Equal(1, Resource.bramedor_image.Width);
        Assert.Equal(1, Resource.bramedor_icon.Width);
    }

    [Fact]
    public void EveryStringOfTheFormatClassesIsAFormatString()
    {
        // Resource1, Resource2 and ResourceN hold the texts that string.Format fills (with one, two, more values)
        foreach (Type t in new[] { typeof(Resource1), typeof(Resource2), typeof(ResourceN) })
            foreach (System.Reflection.PropertyInfo p in t.GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                string text = (string)p.GetValue(null);
                // The 100 null arguments cover any placeholder index up to 99, so only a malformed
                // brace or a larger index makes string.Format throw; the message names the failing
                // property and its text.
                Assert.True(Record.Exception(() => string.Format(text, new object[100])) == null, t.Name + "." + p.Name + ": " + text);
            }
    }

    [Fact]
    public void WindowReadsItsComponentResources()
    {
        Assert.NotNull(new CommonCtrl.ToLeftRightPanel().BackgroundImage);
    }

    [Fact]
    public void EveryWindowOpensWithoutAMissingResource()
    {
        var missing = new System.Collections.Generic.List<string>();
        // Types are sorted by full name so the logged order is the same on every run.
        foreach (Type t in new[] { "Common", "ModifyDevID", "TorteNix", "TestCSharp", "MoveRecover" }.SelectMany(a => System.Reflection.Assembly.Load(a).GetTypes()).OrderBy(t => t.FullName))
        {
            // Walks the base types, as IsAssignableFrom would load each type's fields (a type that
            // cannot load then breaks later GetTypes calls of other tests under Mono).
            Type b = t.BaseType;
            while (b != null && b != typeof(Form) && b != typeof(UserControl)) b = b.BaseType;
            // Skips types that Activator cannot build: anything abstract, any open generic, or any
            // type without a public parameterless constructor.
            if (b == null || t.IsAbstract || t.ContainsGenericParameters || t.GetConstructor(Type.EmptyTypes) == null) continue;
            // Logs the name before construction, so a crash or hang shows which type was being
            // created.
            _out.WriteLine(t.FullName);
            try
            {
                ((IDisposable)Activator.CreateInstance(t)).Dispose();
            }
            catch (Exception ex)
            {
                // Walks inner exceptions until it finds a MissingManifestResourceException or
                // reaches the innermost one; other failures are only logged and do not fail the
                // test.
                Exception e = ex;
                while (e.InnerException != null && !(e is MissingManifestResourceException)) e = e.InnerException;
                if (e is MissingManifestResourceException) missing.Add(t.FullName);
                // Keeps only the first line of the message in the output.
                _out.WriteLine("  " + e.GetType().Name + ": " + e.Message.Split('\n')[0]);
            }
        }
        Assert.True(missing.Count == 0, string.Join(", ", missing));
    }
}
