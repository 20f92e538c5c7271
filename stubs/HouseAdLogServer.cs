// Stand-in for the house-ad tracking server that HouseAdsTrackingServerInterface posts its logs to.
// It listens on 127.0.0.1 and is reached through the process's HTTP proxy setting, so it takes a
// proxy's absolute request target as well as a plain path. It keeps and prints each POST.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

/// <summary>
/// One record of a POST: the n-th r[], t[] and u[] fields together.
/// </summary>
public record LogRecord(string Slot, int Age, string Updated);

public record LogPost(string Path, string App, List<LogRecord> Records, int Status);

public class HouseAdLogServer
{
	readonly TcpListener listener;

	/// <summary>
	/// Every POST to log/impression or log/click, answered or failed.
	/// </summary>
	public readonly List<LogPost> Posts = new List<LogPost>();

	/// <summary>
	/// While true, every POST is answered 500.
	/// </summary>
	public bool AnswerErrors;

	public HouseAdLogServer(int port)
	{
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Accept();
	}

	public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

	async void Accept()
	{
		while (true)
		{
			TcpClient client = await listener.AcceptTcpClientAsync();
			_ = Task.Run(() => Answer(client));
		}
	}

	void Answer(TcpClient client)
	{
		using (client)
		{
			NetworkStream stream = client.GetStream();
			StreamReader reader = new StreamReader(stream, Encoding.ASCII);
			string[] requestLine = reader.ReadLine().Split(' ');
			int length = 0;
			for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
				if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
					length = int.Parse(line.Substring(15));
			char[] body = new char[length];
			reader.ReadBlock(body, 0, length);
			string path = new Uri(new Uri("http://localhost/"), requestLine[1]).AbsolutePath;
			string status = "404 Not Found";
			if (requestLine[0] == "POST" && (path == "/log/impression" || path == "/log/click"))
			{
				status = AnswerErrors ? "500 Internal Server Error" : "200 OK";
				Keep(path, new string(body), int.Parse(status.Substring(0, 3)));
			}
			stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
		}
	}

	void Keep(string path, string body, int status)
	{
		string app = null;
		List<string> slots = new List<string>(), ages = new List<string>(), updates = new List<string>();
		foreach (string pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
		{
			string[] field = pair.Split('=');
			string value = WebUtility.UrlDecode(field[1]);
			switch (WebUtility.UrlDecode(field[0]))
			{
				case "i": app = value; break;
				case "r[]": slots.Add(value); break;
				case "t[]": ages.Add(value); break;
				case "u[]": updates.Add(value); break;
			}
		}
		List<LogRecord> records = new List<LogRecord>();
		for (int n = 0; n < slots.Count; n++)
			records.Add(new LogRecord(slots[n], int.Parse(ages[n]), updates[n]));
		lock (Posts)
			Posts.Add(new LogPost(path, app, records, status));
		Console.WriteLine("Log server: " + status + " " + path + " i=" + app + " " + string.Join(", ", records));
	}
}
