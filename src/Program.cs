/*
 * Entry point that builds the web host. It reads appsettings.json, which is optional and reloaded
 * on change, and falls back to AppSettings defaults when the section is missing. It then sets the
 * listen URL from HostUrl and the web root from StaticPath. A relative StaticPath is resolved
 * against the working directory, so "./wwwroot" becomes wwwroot under it.
 */
using System.IO;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Service.Core;

namespace Service
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var config = new ConfigurationBuilder().AddJsonFile("appsettings.json", true, true).Build();
            CreateHostBuilder(args, config).Build().Run();
        }

        public static IHostBuilder CreateHostBuilder(string[] args, IConfigurationRoot config) =>
            Host.CreateDefaultBuilder(args)
                .ConfigureWebHostDefaults(webBuilder =>
                {
                    // Read here, before Startup runs, because the listen URL and web root must be
                    // set on the builder itself.
                    var appSettings = config.GetSection(nameof(AppSettings)).Get<AppSettings>() ?? new AppSettings();

                    webBuilder
                        .UseConfiguration(config)
                        .UseStartup<Startup>()
                        .UseUrls(appSettings.HostUrl)
                        .UseWebRoot(
                            Path.IsPathRooted(appSettings.StaticPath)
                                ? appSettings.StaticPath
                                : Path.Combine(Directory.GetCurrentDirectory(), appSettings.StaticPath));
                });
    }
}
