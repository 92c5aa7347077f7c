namespace ASP
{
    // The site's application class.
    public class global_asax : System.Web.HttpApplication { }
}
