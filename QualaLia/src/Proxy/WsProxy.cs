/*
 * Turns a service URL, class name and method name into a live SOAP call. It fetches the WSDL,
 * imports it into a CodeDOM unit, compiles that, creates the named client class, points it at url
 * and invokes the method by reflection.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Net;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using Microsoft.CSharp;

namespace QualaLia.Proxy
{
    /// <summary>
    /// Calls an ASP.NET (ASMX) web service by name: the SOAP client class is generated from the
    /// service's WSDL (url?WSDL) and compiled at run time, so every call is typed as the WSDL says.
    /// </summary>
    public class WsProxy
    {
        public static object CallWebService(string url, string serviceName, string methodName, object[] args)
        {
            ServiceDescriptionImporter importer = new ServiceDescriptionImporter();
            importer.ProtocolName = "Soap";
            importer.Style = ServiceDescriptionImportStyle.Client;
            // Nothing is cached, so every call downloads and compiles the WSDL again.
            using (Stream wsdl = new WebClient().OpenRead(url + "?WSDL"))
            {
                importer.AddServiceDescription(ServiceDescription.Read(wsdl), null, null);
            }
            CodeCompileUnit unit = new CodeCompileUnit();
            unit.Namespaces.Add(new CodeNamespace());
            ServiceDescriptionImportWarnings warnings = importer.Import(unit.Namespaces[0], unit);
            // Any import warning rejects the service, not only outright failures.
            if (warnings != 0)
                throw new InvalidOperationException("The WSDL at " + url + " can't be used: " + warnings);

            CompilerParameters parameters = new CompilerParameters(new[] { "System.dll", "System.Xml.dll", "System.Web.Services.dll" });
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromDom(parameters, unit);
            if (results.Errors.HasErrors)
                throw new InvalidOperationException(results.Errors[0].ErrorText);

            // serviceName must be the generated class name in the empty namespace; an unknown name
            // gives null here, and the next line then throws.
            SoapHttpClientProtocol service = (SoapHttpClientProtocol)results.CompiledAssembly.CreateInstance(serviceName);
            service.Url = url;
            try
            {
                // An unknown method name makes GetMethod return null; args must match the method's
                // parameters in count and type.
                return service.GetType().GetMethod(methodName).Invoke(service, args);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                // Rethrows the service's own exception so callers see its message instead of the
                // reflection wrapper.
                throw ex.InnerException;
            }
        }
    }
}
