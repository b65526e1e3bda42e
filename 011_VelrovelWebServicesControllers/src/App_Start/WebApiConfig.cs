using System.Web.Http;

namespace Velrovel.WebServices
{
    public static class WebApiConfig
    {
        /// <summary>
        /// Attribute routes plus api/{controller}/{id}; answers and bodies are JSON, properties with
        /// their DTO names.
        /// </summary>
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );

            config.Formatters.Remove(config.Formatters.XmlFormatter);
        }
    }
}
