// The stand-in OBMENOAuthenticateWS's web server: on 127.0.0.1 at the port given on the command line,
// it serves the service's WSDL (url?WSDL), answers its SOAP 1.1 calls, and serves the logo and the
// MFA QR code images whose addresses the service hands out.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Description;
using System.Xml;
using QRCoder;

static class Program
{
    const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

    static void Main(string[] args)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("OBMENOAuthenticateWS stand-in at http://127.0.0.1:" + args[0] + "/OBMENOAuthenticateWS.asmx");
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                MemoryStream body = new MemoryStream();
                try
                {
                    Answer(context.Request, context.Response, body);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(context.Request.Url + ": " + ex);
                    context.Response.StatusCode = 500;
                }
                // An exception from Answer leaves status 500 and whatever part of body was already
                // written, whereas ASP.NET web services answer a failed SOAP call with a
                // soap:Fault envelope.
                body.WriteTo(context.Response.OutputStream);
                context.Response.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(context.Request.Url + ": the caller went away: " + ex.Message);
            }
        }
    }

    static void Answer(HttpListenerRequest request, HttpListenerResponse response, Stream body)
    {
        OBMENOAuthenticateWS service = new OBMENOAuthenticateWS();
        service.ServerUrl = "http://" + request.Url.Authority + "/";
        string path = request.Url.AbsolutePath;
        if (path.EndsWith("/Logo.png"))
        {
            WriteLogo(service.GetCompanyName(), response, body);
        }
        else if (path.EndsWith("/QRCode.png"))
        {
            byte[] png = new PngByteQRCode(new QRCodeGenerator().CreateQrCode(service.QRCodeUri(request.QueryString["user"]), QRCodeGenerator.ECCLevel.M)).GetGraphic(3);
            response.ContentType = "image/png";
            body.Write(png, 0, png.Length);
        }
        else if (request.Url.Query.Equals("?WSDL", StringComparison.OrdinalIgnoreCase))
        {
            ServiceDescriptionReflector reflector = new ServiceDescriptionReflector();
            reflector.Reflect(typeof(OBMENOAuthenticateWS), request.Url.GetLeftPart(UriPartial.Path));
            response.ContentType = "text/xml; charset=utf-8";
            reflector.ServiceDescriptions[0].Write(body);
        }
        else if (request.HttpMethod == "POST")
        {
            AnswerSoap(service, request, response, body);
        }
        else
        {
            response.StatusCode = 404;
        }
    }

    /// <summary>Calls the web method that the SOAP body names, with the arguments its parameters name, and writes its result.</summary>
    static void AnswerSoap(OBMENOAuthenticateWS service, HttpListenerRequest request, HttpListenerResponse response, Stream body)
    {
        XmlDocument envelope = new XmlDocument();
        envelope.Load(request.InputStream);
        XmlElement call = (XmlElement)envelope.DocumentElement["Body", SoapNamespace].FirstChild;
        // The method comes from the body element's local name, and the SOAPAction header is not
        // read, unlike ASP.NET's default routing.
        MethodInfo method = typeof(OBMENOAuthenticateWS).GetMethod(call.LocalName);
        // Each argument is its element's text or null, so only string parameters can be filled,
        // whereas ASP.NET deserializes each to its declared type.
        object[] args = method.GetParameters().Select(p => call[p.Name, call.NamespaceURI] == null ? null : call[p.Name, call.NamespaceURI].InnerText).ToArray();
        object result = method.Invoke(service, args);

        response.ContentType = "text/xml; charset=utf-8";
        using (XmlWriter writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
        {
            writer.WriteStartElement("soap", "Envelope", SoapNamespace);
            writer.WriteStartElement("Body", SoapNamespace);
            writer.WriteStartElement(method.Name + "Response", call.NamespaceURI);
            writer.WriteElementString(method.Name + "Result", call.NamespaceURI, result is bool ? XmlConvert.ToString((bool)result) : Convert.ToString(result));
            writer.WriteEndDocument();
        }
    }

    /// <summary>A logo drawn from the company's name.</summary>
    static void WriteLogo(string companyName, HttpListenerResponse response, Stream body)
    {
        using (Bitmap logo = new Bitmap(220, 70))
        using (Graphics graphics = Graphics.FromImage(logo))
        using (Font font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
        using (MemoryStream png = new MemoryStream())
        {
            graphics.Clear(Color.White);
            graphics.DrawRectangle(Pens.SteelBlue, 0, 0, 219, 69);
            graphics.DrawString(companyName, font, Brushes.SteelBlue, new RectangleF(0, 0, 220, 70), new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            logo.Save(png, ImageFormat.Png);
            response.ContentType = "image/png";
            png.WriteTo(body);
        }
    }
}
