/*
 * Catches standard output around one press of the link button, since Application.OpenURL here
 * writes the address there. The console is put back even if the press throws.
 */
using System;
using System.IO;
using Xunit;

public class MyAccountsTests
{
    [Fact]
    public void LinkButtonOpensItsAddress()
    {
        var scene = new Scene();
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            scene.Press("MyAccounts.myinstabottom");
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("https://www.instagram.com/example_user/", output.ToString());
    }
}
