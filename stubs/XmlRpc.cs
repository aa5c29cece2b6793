// Stand-in for XML-RPC.NET: calls go in .NET Remoting's SOAP format, not XML-RPC.
using System;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Serialization;

namespace CookComputing.XmlRpc {
  public class XmlRpcClientFormatterSinkProvider : SoapClientFormatterSinkProvider {
  }

  public class XmlRpcMethodAttribute : Attribute {
    /// <summary>
    /// Ignores method, unlike XML-RPC.NET.
    /// </summary>
    public XmlRpcMethodAttribute(string method)
    {
    }
  }

  public class XmlRpcStruct : Hashtable {
    public XmlRpcStruct()
    {
    }

    protected XmlRpcStruct(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
  }
}
