using System;

namespace DevelopmentDesktop.net.webservicex.www
{
    /// <summary>
    /// Arguments of the weather web-service delegates beside this file; nothing in the program calls the service.
    /// </summary>
    public class GetWeatherCompletedEventArgs : EventArgs
    {
    }

    public class GetCitiesByCountryCompletedEventArgs : EventArgs
    {
    }
}
