/*
 * Checks the enum and string helpers: a Description attribute overrides the enum name, and flag
 * combinations are described comma-joined in flag order.
 */
using System;
using System.ComponentModel;
using Dornera.Framework.Core.Extensions;
using Xunit;

public class ExtensionsTests
{
    [Flags]
    private enum Kind
    {
        [Description("Eerste")] First = 1,
        Second = 2
    }

    [Fact]
    public void GetDescription_TakesTheAttributeElseTheName()
    {
        Assert.Equal("Eerste", Kind.First.GetDescription());
        Assert.Equal("Second", Kind.Second.GetDescription());
        Assert.Equal("Eerste, Second", (Kind.First | Kind.Second).GetDescriptionSeparatedByComma());
    }

    [Fact]
    public void MaxSize_CutsWithAnEllipsis()
    {
        // Longer than 7, so four characters plus three dots make exactly 7; at a limit of 3 the
        // cut has no dots, and shorter strings stay as they are.
        Assert.Equal("abcd...", "abcdefghij".MaxSize(7));
        Assert.Equal("abc", "abcdefghij".MaxSize(3));
        Assert.Equal("abc", "abc".MaxSize(7));
    }

    [Fact]
    public void SecureString_RoundTrips()
    {
        Assert.Equal("geheim", "geheim".ConvertToSecureString().ConvertToUnsecureString());
    }
}
