// Stand-in for the streams server, a host that can't be had here: an ASP.NET Core gRPC host that
// serves the Read call of the streams schema from streams held in memory, loaded at start from a
// JSON data file (--data, by default streams.json beside the program).
using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;

namespace StreamsServer
{
    public static class StreamsHost
    {
        /// <summary>
        /// Builds the host. It listens where --urls says, https://localhost:1013 by default, and
        /// speaks HTTP/2 only, so that plain http:// endpoints take gRPC too.
        /// </summary>
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (builder.Configuration["urls"] == null)
            {
                builder.WebHost.UseUrls("https://localhost:1013");
            }
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.ConfigureEndpointDefaults(listen => listen.Protocols = HttpProtocols.Http2));
            builder.Services.AddGrpc();
            builder.Services.AddSingleton(StreamStore.Load(builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "streams.json")));

            var app = builder.Build();
            app.MapGrpcService<StreamsService>();
            return app;
        }
    }
}
