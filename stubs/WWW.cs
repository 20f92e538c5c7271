// Stand-in for Unity's WWW and WWWForm: the form is POSTed for real with HttpClient, which honours
// the process's proxy setting (HttpClient.DefaultProxy, or HTTP_PROXY).
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		/// <summary>
		/// A field name may repeat.
		/// </summary>
		public void AddField(string fieldName, string value)
		{
			fields.Add(new KeyValuePair<string, string>(fieldName, value));
		}

		public void AddField(string fieldName, int i)
		{
			AddField(fieldName, i.ToString());
		}
	}

	public class WWW
	{
		readonly Task<string> request;

		/// <summary>
		/// POSTs the form as application/x-www-form-urlencoded; a coroutine that yields this waits
		/// until the answer is in.
		/// </summary>
		public WWW(string url, WWWForm form)
		{
			request = Post(url, form);
		}

		public bool isDone => request.IsCompleted;

		/// <summary>
		/// Null after a 2xx answer, else the reason.
		/// </summary>
		public string error => isDone ? request.Result : null;

		/// <summary>
		/// Form encoding: a space becomes '+'.
		/// </summary>
		public static string EscapeURL(string s)
		{
			return WebUtility.UrlEncode(s);
		}

		static async Task<string> Post(string url, WWWForm form)
		{
			try
			{
				using HttpClient client = new HttpClient();
				using HttpResponseMessage response = await client.PostAsync(url, new FormUrlEncodedContent(form.fields));
				return response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (HttpRequestException e)
			{
				return e.Message;
			}
		}
	}
}
