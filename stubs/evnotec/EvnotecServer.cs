// Stand-in for the barcode name server that LordeVex.CheckEvnotecDB asks (the real one cannot be
// had here). Listens on 127.0.0.1 (port 15042, or the first argument), reads one request frame up
// to ETX, looks the barcode up in names.tsv beside it (barcode<TAB>name) and answers one frame:
// the request's first 25 characters with the answer's length in the length field, then "0000",
// FS, barcode, FS, FS, name, FS, ETX when it knows the barcode, or "0001" with an empty name.
// Build: mcs EvnotecServer.cs   Run: mono EvnotecServer.exe [port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

class EvnotecServer
{
	const char FS = (char)28;
	const char ETX = (char)3;

	static void Main(string[] args)
	{
		int iPort = (args.Length > 0) ? int.Parse(args[0]) : 15042;
		Dictionary<string, string> mapName = new Dictionary<string, string>();
		foreach (string strLine in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "names.tsv")))
		{
			string[] arrField = strLine.Split('\t');
			if (arrField.Length == 2)
				mapName[arrField[0]] = arrField[1];
		}

		TcpListener listener = new TcpListener(IPAddress.Loopback, iPort);
		listener.Start();
		Console.WriteLine("EvnotecServer listening on 127.0.0.1:" + iPort);
		while (true)
		{
			try
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					NetworkStream stream = client.GetStream();
					MemoryStream request = new MemoryStream();
					int iByte;
					while ((iByte = stream.ReadByte()) >= 0 && iByte != ETX)
						request.WriteByte((byte)iByte);

					string strRecv = Encoding.Default.GetString(request.ToArray());
					string[] arrField = strRecv.Split(FS);
					string strBarcode = (arrField.Length > 1) ? arrField[1] : "";
					string strName;
					bool bFound = mapName.TryGetValue(strBarcode, out strName);
					string strBody = (bFound ? "0000" : "0001") + FS + strBarcode + FS + FS + (bFound ? strName : "") + FS + ETX;

					string strHead = strRecv.PadRight(25).Substring(0, 25);
					int iLength = 25 + Encoding.Default.GetByteCount(strBody);
					string strSend = strHead.Substring(0, 3) + iLength.ToString("D6") + strHead.Substring(9) + strBody;

					byte[] buffer = Encoding.Default.GetBytes(strSend);
					stream.Write(buffer, 0, buffer.Length);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("[ERROR] " + e.Message);
			}
		}
	}
}
