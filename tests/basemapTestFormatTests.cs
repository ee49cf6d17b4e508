/*
 * xUnit checks of the basemap plug-in: its registered name and deploy path, its yes/no answers to
 * the three format tests, and ToStringArray's token split.
 */
using renvofen.micaps3;
using Xunit;

public class basemapTestFormatTests
{
    [Fact]
    public void RegistersNameAndDeployPath()
    {
        TestFormatClass plugin = new basemapTestFormat();
        Assert.Equal("RENVOFEN_MICAPS3_BASEMAP", plugin.registeredName);
        Assert.EndsWith("/modual/basemap", plugin.deployPath);
    }

    [Fact]
    public void AnswersFormatTests()
    {
        TestFormatClass plugin = new basemapTestFormat();
        // The plug-in answers yes to RENVOFEN_MICAPS_HIGH but no to its own registered name.
        Assert.Equal("yes", plugin.TestFormatByXmlFlag("RENVOFEN_MICAPS_HIGH"));
        Assert.Equal("no", plugin.TestFormatByXmlFlag("RENVOFEN_MICAPS3_BASEMAP"));
        Assert.Equal("no", plugin.TestFormatByFileName("basemap.xml"));
        Assert.Equal("no", plugin.TestFormatByHeader("diamond 4 basemap"));
    }

    [Fact]
    public void SplitsLineIntoTokens()
    {
        // Commas and spaces both separate tokens, and element 0 is the count as text, here 5.
        string[] tokens = basemapTestFormat.ToStringArray("diamond 4, -12.5 abc 7");
        Assert.Equal(new[] { "5", "diamond", "4", "-12.5", "abc", "7" }, tokens[..6]);
        Assert.Equal("0", basemapTestFormat.ToStringArray("")[0]);
        Assert.Equal(new[] { "2", "4", "abc" }, basemapTestFormat.ToStringArray("4 abc")[..3]);
        // A 101-character token comes back cut to its first 100 characters, with a count of 1.
        Assert.Equal(new[] { "1", new string('1', 100) }, basemapTestFormat.ToStringArray(new string('1', 101) + " 2")[..2]);
    }
}
