// Stand-in for the DNADataService web service: answers the app's SOAP calls from a users file.
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace DNADataService
{
    public class Service
    {
        public static void Main(string[] pArgs)
        {
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", tempuri = "http://tempuri.org/";
            var listener = new HttpListener();
            listener.Prefixes.Add("https://localhost:" + pArgs[0] + "/");
            listener.Start();
            while (true)
            {
                var context = listener.GetContext();
                var call = XDocument.Load(context.Request.InputStream).Descendants(soap + "Body").Elements().First();
                var name = call.Name.LocalName;
                var user = File.ReadAllLines(pArgs[1]).Select(line => line.Split('|')).FirstOrDefault(u => u[0] == (string)call.Element(tempuri + "pUserName") && u[1] == (string)call.Element(tempuri + "pPassword"));
                var result = name == "CheckWallLogin" ? (object)(user != null) : name == "GetWallReports" ? user?.Skip(2).Select(report => new XElement(tempuri + "string", report)) : null;
                context.Response.ContentType = "text/xml";
                new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(tempuri + (name + "Response"), new XElement(tempuri + (name + "Result"), result)))).Save(context.Response.OutputStream);
                context.Response.Close();
            }
        }
    }
}
