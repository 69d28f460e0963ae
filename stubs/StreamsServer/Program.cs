// Stand-in for the streams server, a host that can't be had here: starts StreamsHost.
StreamsServer.StreamsHost.Create(args).Run();
