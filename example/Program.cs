using System;

// dotnet run --project example -- [menu|options|level] < input.txt
if (!Host.Start(args.Length > 0 ? args[0] : "menu"))
{
	Console.Error.WriteLine("usage: dotnet run --project example -- [menu|options|level] < input.txt");
	return 1;
}
string line;
// Each input line is one command; end of input quits the host.
while ((line = Console.ReadLine()) != null)
{
	Host.Run(line);
}
Host.Quit();
return 0;
