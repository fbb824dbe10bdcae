// Server stand-in: answers the app's server calls on 127.0.0.1 (see README).
using Microsoft.AspNetCore.Builder;

var app = WebApplication.CreateBuilder(args).Build();
app.Run();
