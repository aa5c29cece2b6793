client.exe: src/stateName_client/StateNameClient.cs stubs/XmlRpc.cs
	mcs -r:System.Runtime.Remoting -out:$@ $^

server.exe: stubs/Server.cs client.exe
	mcs -r:System.Runtime.Remoting -r:client.exe -out:$@ $<

test: server.exe
	mono server.exe & trap "kill $$!" 0; sleep 2; LANG=C.UTF-8 mono client.exe >out.txt && diff out.txt test.txt
