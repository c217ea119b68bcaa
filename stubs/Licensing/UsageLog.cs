// A stand-in for the maker's Licensing library, whose UsageLog sends every use of a product to the
// maker's licensing server; neither can be had here. It only records the use on standard output,
// checks no licence and grants nothing.
using System;

namespace Licensing;

public class UsageLog
{
    public void MyLog(string productId, string version, string action)
    {
        Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} usage: {productId} {version} {action} by {Environment.UserName}");
    }
}
