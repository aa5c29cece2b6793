// Stand-in for the server at localhost:2567 that the client calls.
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Threading;
using CookComputing.XmlRpc;

class RpcServer : MarshalByRefObject, IRPCMethod {
  public string HelloName(string Name)
  {
    return "Hello " + Name;
  }

  public double Sum(double a, double b)
  {
    return a + b;
  }

  public XmlRpcStruct GetStruct()
  {
    return new XmlRpcStruct { { "time", DateTime.Now.ToString() } };
  }

  static void Main()
  {
    // With no formatter given, HttpChannel answers in Remoting's SOAP format, not XML-RPC.
    ChannelServices.RegisterChannel(new HttpChannel(2567), false);
    RemotingConfiguration.RegisterWellKnownServiceType(typeof(RpcServer), "", WellKnownObjectMode.Singleton);
    Thread.Sleep(Timeout.Infinite);
  }
}
