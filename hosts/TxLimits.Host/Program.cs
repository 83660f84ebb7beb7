using SoapCore;
using TxLimits.Contracts;

namespace TxLimits.Host
{
    /// <summary>
    /// Starts the TxLimits service: reads appsettings.json, sets the core and limits settings (and
    /// those of the TxAgnostic status service it calls in process, from the section TxAgnostic),
    /// and serves ILimits over SOAP.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args) => Build(args).Run();

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            TorneBex.CoreConfigSettings.SetConfigs(builder.Configuration);
            TxLimits.DAL.ConfigSettings.SetConfigs(builder.Configuration);
            TxAgnostic.Service.ConfigSettings.SetConfigs(builder.Configuration.GetSection("TxAgnostic"));

            builder.Services.AddSoapCore();
            builder.Services.AddSingleton<ILimits>(new TxLimits.Service.Limits());

            var app = builder.Build();
            ((IApplicationBuilder)app).UseSoapEndpoint<ILimits>("/Limits.svc", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            return app;
        }
    }
}
