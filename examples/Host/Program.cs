// Does the device's part: stores the key=value arguments as preferences, starts the app and opens its window.
using Microsoft.Maui;
using SolviVan;
using Stubs;

var preferences = MemoryPreferences.Install();
foreach (var argument in args)
{
	var pair = argument.Split('=', 2);
	preferences.Set(pair[0], pair[1]);
}

var app = MauiProgram.CreateMauiApp().Services.GetRequiredService<IApplication>();
var window = (Window)app.CreateWindow(null);
Console.WriteLine($"page: {window.Page?.GetType().Name}");
Console.WriteLine($"wicaccount: {Config.zalsavexAccount}");
Console.WriteLine($"deviceID: {Config.idLecteur}");
Console.WriteLine($"deviceInfo: {Config.infoDevice}");
