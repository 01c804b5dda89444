/*
 * Registers services and builds the request pipeline. Controllers use JSON with property names
 * left as written, plus the DateOnly and TimeOnly converters. AppSettings is bound for IOptions,
 * and JWT bearer authentication uses the same ASCII secret that JwtMiddleware checks against.
 * UserService is one shared instance. The pipeline serves index.html and static files before
 * routing, then runs JwtMiddleware, then maps controllers.
 */
using System.Collections.Generic;
using System.Text;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.IdentityModel.Tokens;
using Service.Core;
using Service.Core.Storage;

namespace Service
{
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            services.AddControllers().AddJsonOptions(options =>
            {
                // A null naming policy keeps property names as written in C# instead of camelCase.
                options.JsonSerializerOptions.PropertyNamingPolicy = null;
                options.JsonSerializerOptions.Converters.Add(new DateOnlyJsonConverter());
                options.JsonSerializerOptions.Converters.Add(new TimeOnlyJsonConverter());
            });

            services.Configure<AppSettings>(Configuration.GetSection(nameof(AppSettings)));
            // A separately bound copy is needed here, since the signing key must be known while
            // services are still being registered. Without a configured secret, both this and
            // JwtMiddleware use the static random default, so they agree within one process.
            var appSettings = Configuration.GetSection(nameof(AppSettings)).Get<AppSettings>() ?? new AppSettings();
            var key = Encoding.ASCII.GetBytes(appSettings.SecurityTokenSecret);

            services
            .AddAuthentication(x => {
                x.DefaultAuthenticateScheme = JwtBearerDefaults.AuthenticationScheme;
                x.DefaultChallengeScheme = JwtBearerDefaults.AuthenticationScheme;
            })
            .AddJwtBearer(x => {
                // No ClockSkew is set here, so the handler's default tolerance applies, whereas
                // JwtMiddleware uses zero.
                x.RequireHttpsMetadata = false;
                x.SaveToken = true;
                x.TokenValidationParameters = new TokenValidationParameters
                {
                    ValidateIssuerSigningKey = true,
                    IssuerSigningKey = new SymmetricSecurityKey(key),
                    ValidateIssuer = false,
                    ValidateAudience = false
                };
            });

            // One UserService, built from the configuration, is shared by all requests, including
            // JwtMiddleware.
            services.AddSingleton<UserService>(x => new UserService(Configuration));
        }

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {           
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();                
            }
            else
            {
                app.UseHttpsRedirection();
            }

            // Must come before UseStaticFiles. It only rewrites a directory request to index.html,
            // and the static file middleware then serves that file.
            app.UseDefaultFiles(new DefaultFilesOptions
            {
                DefaultFileNames = new List<string> { "index.html" }
            });

            app.UseStaticFiles();

            app.UseRouting();
            // Sits between UseRouting and UseEndpoints, so the user context is attached before a
            // controller runs.
            app.UseMiddleware<JwtMiddleware>();

            app.UseEndpoints(endpoints => endpoints.MapControllers());
        }
    }
}
