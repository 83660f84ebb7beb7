/*
 * Builds an ASP.NET Core app that serves five service contracts as SOAP endpoints, each under its
 * own .svc path and using the XmlSerializer. Main builds and runs the app in one step. Build sets
 * the configuration first, then registers one shared instance per contract, then maps the
 * endpoints. It returns the app without starting it.
 */
using SoapCore;
using TxAgnostic.Contracts;

namespace TxAgnostic.Host
{
    /// <summary>
    /// Starts the TxAgnostic service: reads appsettings.json, sets the core and agnostic settings,
    /// and serves the five contracts over SOAP.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args) => Build(args).Run();

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            // The settings are set before the service objects below are created with new, so those
            // constructors run after the configuration is in place.
            TorneBex.CoreConfigSettings.SetConfigs(builder.Configuration);
            TxAgnostic.Service.ConfigSettings.SetConfigs(builder.Configuration);

            // This registers the services that the UseSoapEndpoint middleware mapped below needs.
            builder.Services.AddSoapCore();
            // Status uses an existing shared Instance, while the other four are created here once
            // at startup.
            builder.Services.AddSingleton<IStatus>(TxAgnostic.Service.Status.Instance);
            // As a singleton, this one object handles every request to its endpoint, so any state
            // it holds is shared across concurrent calls.
            builder.Services.AddSingleton<ISfm>(new TxAgnostic.Service.Sfm());
            builder.Services.AddSingleton<IList>(new TxAgnostic.Service.List());
            builder.Services.AddSingleton<IValidation>(new TxAgnostic.Service.Validation());
            builder.Services.AddSingleton<IAppCanvas>(new TxAgnostic.Service.AppCanvas());

            // Endpoints are mapped only after Build, because UseSoapEndpoint adds middleware to
            // the built app.
            var app = builder.Build();
            ((IApplicationBuilder)app).UseSoapEndpoint<IStatus>("/Status.svc", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            ((IApplicationBuilder)app).UseSoapEndpoint<ISfm>("/Sfm.svc", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            ((IApplicationBuilder)app).UseSoapEndpoint<IList>("/List.svc", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            ((IApplicationBuilder)app).UseSoapEndpoint<IValidation>("/Validation.svc", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            ((IApplicationBuilder)app).UseSoapEndpoint<IAppCanvas>("/AppCanvas.svc", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            return app;
        }
    }
}
