// The phone's stand-in: runs the app headless (see README).
System.Console.WriteLine("Jalbevik host");
