/*
 * Calls three XML-RPC methods on a server at localhost:2567 through a Remoting proxy, printing two
 * results.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Channels.Http;
using System.Security.Permissions;
using CookComputing.XmlRpc;

class RpcClientDemo {
  static void Main(string[] args)
  {
    // 创建信道
    HttpChannel chan= new HttpChannel(
	    null,
	    new XmlRpcClientFormatterSinkProvider(),
	    null	    
    );
    ChannelServices.RegisterChannel(chan ,false);
    // 创建远程对象
    IRPCMethod s = (IRPCMethod)Activator.GetObject(typeof(IRPCMethod),"http://localhost:2567/");
    Console.WriteLine("成功注册信道");

    // 调用远程方法
    string HelloString = s.HelloName("haha");
    Console.WriteLine("调用helloName方法:"+HelloString);

    double result = s.Sum(23,18);
    Console.WriteLine("调用Sum方法:"+result.ToString());

    s.GetStruct();
  }
}

public interface IRPCMethod
{
  /// <summary>
  /// Each attribute string is the method name sent on the wire.
  /// </summary>
  [XmlRpcMethodAttribute("HelloName")]
  string HelloName(string Name);

  [XmlRpcMethodAttribute("Sum")]
  double Sum(double a,double b);

  [XmlRpcMethodAttribute("GetStruct")]
  XmlRpcStruct GetStruct();

}
