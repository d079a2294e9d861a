/*
 * Checks iniBase: loading a missing file returns false, values are read by key and section with
 * null for an absent key or section, set values survive a save and reload into a new instance,
 * including a new section, and colour entries read back as integers. The round trip at the end
 * writes colours through the form's int2RGB, so a Sandbox form must be started first.
 */
using System.IO;
using iniSupport;
using Xunit;

namespace FamilyFinances.Tests
{
    public class IniTests
    {
        [Fact]
        public void IniLoadsGetsSavesAndReadsBackTheColoursInt2RGBWrites()
        {
            using (var s = new Sandbox())
            {
                s.Start();
                iniBase ini = new iniBase();
                Assert.False(ini.loadINI("Missing.ini"));
                File.WriteAllText("a.ini", "[Main]\r\nUserName = Ann\r\n\r\n[Colors]\r\nColor0=RGB(1, 2, 3)\r\n");
                Assert.True(ini.loadINI("a.ini"));
                Assert.Equal("Ann", ini.getValue("UserName", "Main"));
                Assert.Null(ini.getValue("HomePathName", "Main"));
                Assert.Null(ini.getValue("UserName", "Location"));
                ini.setValue("Main", "UserName", "Bob");
                ini.setValue("Statements", "Visa", "01-Dec-2026");
                ini.save("b.ini");

                iniBase again = new iniBase();
                Assert.True(again.loadINI("b.ini"));
                Assert.Equal("Bob", again.getValue("UserName", "Main"));
                Assert.Equal("01-Dec-2026", again.getValue("Visa", "Statements"));
                // "RGB(1, 2, 3)" must read as 66051, which is 1*65536 + 2*256 + 3; an absent
                // Color1 reads as 16777215, each byte at 255.
                Assert.Equal(66051, again.getColorInt("Color0", "Colors", true));
                Assert.Equal(16777215, again.getColorInt("Color1", "Colors", true));
                // Each value goes through int2RGB into "RGB(...)" text and must read back
                // unchanged, covering each single byte, a mixed value and both ends of the range.
                foreach (int colour in new[] { 0, 255, 65280, 16711680, 12345678, 16777215 })
                {
                    again.setValue("Colors", "Color2", "RGB(" + s.Call("int2RGB", colour) + ")");
                    Assert.Equal(colour, again.getColorInt("Color2", "Colors", true));
                }
            }
        }
    }
}
