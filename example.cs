/*
 * Drives the basemap format-test plug-in from the command line: it prints the plug-in's
 * registration fields, then its answers for a file name, XML flag and header given as the three
 * arguments.
 */
#:project src/renvofen.micaps3/basemap.csproj
using renvofen.micaps3;

TestFormatClass plugin = new basemapTestFormat();
Console.WriteLine("registeredName: " + plugin.registeredName);
Console.WriteLine("deployPath: " + plugin.deployPath);
Console.WriteLine("file name " + args[0] + ": " + plugin.TestFormatByFileName(args[0]));
Console.WriteLine("xml flag " + args[1] + ": " + plugin.TestFormatByXmlFlag(args[1]));
Console.WriteLine("header " + args[2] + ": " + plugin.TestFormatByHeader(args[2]));
string[] tokens = basemapTestFormat.ToStringArray(args[2]);
// Element 0 of the array is the token count, so only that many tokens after it are joined and any
// later entries are left out.
Console.WriteLine("tokens of " + args[2] + ": " + string.Join(" | ", tokens, 0, int.Parse(tokens[0]) + 1));
