/*
 * Uploads files with metadata to a SharePoint site and checks site URLs, sending requests with
 * WebClient and HttpWebRequest. Init or InitDefault must run first: they choose explicit or
 * default credentials and install a certificate callback on ServicePointManager, which applies to
 * the whole process. GetWebURL strips trailing path segments until the server's reply no longer
 * carries a marker, and the upload overloads split the destination into that web URL and a cleaned
 * document name. CheckURL turns request failures into message strings instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using System.IO;
using System.Web;
using MessageCenter.Utils;

namespace MessageCenter
{
	public class SharePoint
	{
		/// <summary>
		/// Null means the requests fall back to the current user's default credentials.
		/// </summary>
		private ICredentials _credentials;
		#region public methods

		public void InitDefault()
		{
			_credentials = null;
			ServicePointManager.ServerCertificateValidationCallback = ServerCertificateValidation;
		}

		/// <summary>
		/// Splits at the first backslash: "CORP\alice" gives user alice in domain CORP, and "a\b\c"
		/// gives user "b\c" in domain a. Empty pieces are dropped, so "\alice" yields one token,
		/// and the whole string, backslash included, becomes the user name. A null or empty name
		/// clears the credentials.
		/// </summary>
		public void Init(string username, string password)
		{
			if (!String.IsNullOrEmpty(username))
			{
				String[] tokens = username.Split(new char[] { '\\' }, 2,
					StringSplitOptions.RemoveEmptyEntries);
				if (tokens.Length == 1)
				{
					_credentials = new NetworkCredential(username, password);
				}
				else
				{
					_credentials = new NetworkCredential(tokens[1], password, tokens[0]);
				}
			}
			else
			{
				_credentials = null;
			}

			// ServerCertificateValidationCallback is a static ServicePointManager property, so
			// this replaces any earlier callback for every HTTPS request in the process.
			ServicePointManager.ServerCertificateValidationCallback = ServerCertificateValidation;
		}
		#endregion

		#region private methods

		/// <summary>
		/// Accepts only a certificate with no errors. SslPolicyErrors is a flags enum, so a
		/// combination such as name mismatch plus chain errors matches no single case; it is
		/// rejected by the default branch without a warning.
		/// </summary>
		private bool ServerCertificateValidation(Object obj, X509Certificate X509certificate,
			X509Chain chain, SslPolicyErrors errors)
		{
			using (Log log = new Log(Resources.StringTable.StringAt186()))
			{
				switch (errors)
				{
					case SslPolicyErrors.None:
						{
							// no certificate errors
							return true;
						}
					case SslPolicyErrors.RemoteCertificateNameMismatch:
						{
							// name mismatch
							log.Warning(Resources.StringTable.StringAt187());
							return false;
						}
					case SslPolicyErrors.RemoteCertificateChainErrors:
						{
							// chain errors
							log.Warning(Resources.StringTable.StringAt188());
							return false;
						}
					case SslPolicyErrors.RemoteCertificateNotAvailable:
						{
							// certificate not available
							log.Warning(Resources.StringTable.StringAt189());
							return false;
						}
					default:
						{
							return false;
						}
				}
			}
		}


		/// <summary>
		/// Formats each non-null entry with StringAt198 as name, data type and value. Values are
		/// escaped by FormatString, and the value's runtime type name selects a different data type
		/// or a fixed date format. Trailing semicolons are trimmed and the whole text is
		/// URL-encoded. A null dictionary returns StringAt27 instead.
		/// </summary>
		private String MetaInfoToUrlStr(Dictionary<string, object> metaInfo)
		{
			if (metaInfo == null)
				return Resources.StringTable.StringAt27();

			StringBuilder strBuilder = new StringBuilder();
			foreach (KeyValuePair<string, object> element in metaInfo)
			{
				if (element.Value != null)
				{
					string propertyName = element.Key;

					if (propertyName == Resources.StringTable.StringAt190()) { propertyName = Resources.StringTable.StringAt191(); }

					string propertyValueStr = FormatString(element.Value.ToString());
					string propertyDataType = Resources.StringTable.StringAt192();
					string typeName = element.Value.GetType().FullName;
					if (typeName == Resources.StringTable.StringAt193())
					{
						propertyDataType = Resources.StringTable.StringAt195();
					}
					else if (typeName == Resources.StringTable.StringAt194())
					{
						propertyValueStr = ((DateTime)element.Value).ToString(Resources.StringTable.StringAt196()) + Resources.StringTable.StringAt197();
					}

					strBuilder.AppendFormat(Resources.StringTable.StringAt198(), propertyName, propertyDataType, propertyValueStr);
				}
			}
			return HttpUtility.UrlEncode(strBuilder.ToString().TrimEnd(new char[] { ';' }));
		}

		/// <summary>
		/// Replaces the listed characters with '_' and then rewrites dots: every '.' becomes '_',
		/// except that the last one becomes the StringAt200 text. For "a.b.c", pos is 3, the text
		/// becomes "a_b_c", and the result is "a_b" + StringAt200 + "c". The dots are replaced one
		/// for one, so pos still points at the right place.
		/// </summary>
		private string TransformToValidSPName(string path)
		{
			string name = path;

			// Replacing illegal SharePoint URL chars
			name = name.Replace(';', '_');
			name = name.Replace('!', '_');
			name = name.Replace('=', '_');
			name = name.Replace('&', '_');
			name = name.Replace('[', '_');
			name = name.Replace(']', '_');
			name = name.Replace(Resources.StringTable.StringAt199(), Resources.StringTable.StringAt63());

			// For names with last token "name.ext" will be generated "name_ext" 
			// (because this is necessary into SharePoint)
			int pos = name.LastIndexOf('.');
			if (pos != -1)
			{
				name = name.Replace('.', '_');
				name = name.Substring(0, pos) + Resources.StringTable.StringAt200() + name.Substring(pos + 1, name.Length - pos - 1);
			}

			return name;
		}

		/// <summary>
		/// Inserts the StringAt28 text before each of the nine listed characters; every character,
		/// listed or not, is then appended unchanged.
		/// </summary>
		private String FormatString(string instring)
		{
			StringBuilder escaped = new StringBuilder();

			foreach (char c in instring)
			{
				switch (c)
				{
					case '!':
					case '%':
					case ':':
					case ';':
					case '=':
					case '[':
					case '\\':
					case ']':
					case '|':
						{
							escaped.Append(Resources.StringTable.StringAt28());
							break;
						}
				}

				escaped.Append(c);
			}

			return escaped.ToString();
		}
		#endregion

		/// <summary>
		/// Cuts the URL at its last StringAt201 separator and sends a request there. While the
		/// reply contains StringAt208, it recurses with one more segment removed, and it returns
		/// the first URL whose reply lacks that marker. A URL without the separator makes Substring
		/// throw ArgumentOutOfRangeException, which CheckURL catches as an ArgumentException.
		/// </summary>
		public string GetWebURL(string url)
		{
			url = url.Substring(0, url.LastIndexOf(Resources.StringTable.StringAt201()));
			using (WebClient myWebClient = new WebClient())
			{
				if (_credentials != null)
				{
					myWebClient.Credentials = _credentials;
				}
				else
				{
					myWebClient.UseDefaultCredentials = true;
				}

				// Upload sends the same two headers, both set to StringAt203.
				myWebClient.Headers.Add(Resources.StringTable.StringAt202(), Resources.StringTable.StringAt203());
				myWebClient.Headers.Add(Resources.StringTable.StringAt204(), Resources.StringTable.StringAt203());

				// Buffer returned from SharePoint
				byte[] buf;
				// Buffer used to construct body and send it to SharePoint
				byte[] body = Encoding.UTF8.GetBytes(Resources.StringTable.StringAt205());

				buf = myWebClient.UploadData(url + Resources.StringTable.StringAt206(), Resources.StringTable.StringAt207(), body);

				string replyXML = Encoding.UTF8.GetString(buf);
				if (replyXML.IndexOf(Resources.StringTable.StringAt208()) == -1) // Not find substring 
				{
					// We find web, URL point on folder
					return url;
				}
				else
				{
					// THis is web part - recursion
					return GetWebURL(url);
				}
			}
		}


		/// <summary>
		/// Reads the whole file into memory before uploading.
		/// </summary>
		public void Upload(string destinationUrl, string filename, Dictionary<string, object> properties)
		{
			Upload(destinationUrl, File.ReadAllBytes(filename), properties);
		}

		/// <summary>
		/// The document name is whatever follows webUrl and the one separator character after it,
		/// cleaned by TransformToValidSPName.
		/// </summary>
		public void Upload(string destinationUrl, byte[] bytes, Dictionary<string, object> metaInfo)
		{
			string webUrl = GetWebURL(destinationUrl);
			String documentName = TransformToValidSPName(destinationUrl.Substring(webUrl.Length + 1));

			Upload(webUrl, documentName, bytes, metaInfo);
		}

		/// <summary>
		/// The request body is the formatted StringAt211 text followed directly by the raw file
		/// bytes, in one buffer. sourceUrl is null, UrlEncode returns null for it, and
		/// string.Format renders that as empty; overwrite is sent as "false".
		/// </summary>
		public void Upload(string webUrl, string documentName, byte[] bytes, Dictionary<string, object> metaInfo)
		{
			using (Log log = new Log(Resources.StringTable.StringAt209()))
			{
				string replyXML;
				string targetUrl = Resources.StringTable.StringAt210();
				String sourceUrl = null;
				bool bOverwrite = false;

				string body = Resources.StringTable.StringAt211();
				body = string.Format(body, documentName, MetaInfoToUrlStr(metaInfo),
										targetUrl, HttpUtility.UrlEncode(sourceUrl), bOverwrite.ToString().ToLower());

				List<byte> bodyList = new List<byte>();
				bodyList.AddRange(Encoding.UTF8.GetBytes(body));

				bodyList.AddRange(bytes);

				WebClient myWebClient = new WebClient();
				try
				{
					if (_credentials != null)
					{
						myWebClient.Credentials = _credentials;
					}
					else
					{
						myWebClient.UseDefaultCredentials = true;
					}

					myWebClient.Headers.Add(Resources.StringTable.StringAt202(), Resources.StringTable.StringAt203());
					myWebClient.Headers.Add(Resources.StringTable.StringAt204(), Resources.StringTable.StringAt203());

					byte[] buf = myWebClient.UploadData(webUrl + Resources.StringTable.StringAt206(), Resources.StringTable.StringAt207(), bodyList.ToArray());
					replyXML = Encoding.UTF8.GetString(buf);
					// A reply without StringAt212 counts as failure. The text from four characters
					// past StringAt213 up to the next StringAt214 is thrown as the exception
					// message.
					if (replyXML.IndexOf(Resources.StringTable.StringAt212()) < 0)
					{
						int start = replyXML.IndexOf(Resources.StringTable.StringAt213()) + 4;
						int end = replyXML.IndexOf(Resources.StringTable.StringAt214(), replyXML.IndexOf(Resources.StringTable.StringAt213()));
						throw new Exception(replyXML.Substring(start, end - start));
					}
				}
				finally
				{
					if (myWebClient != null)
					{
						myWebClient.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Returns StringAt231 on success and a message string otherwise. Only the caught exception
		/// types are turned into messages; any other type propagates.
		/// </summary>
		public string CheckURL(string webUrl)
		{
			try
			{
				string topWebURL = GetWebURL(webUrl);

				// The returned name is not used.
				TransformToValidSPName(webUrl.Substring(topWebURL.Length + 1));

				// Keeps the URL up to and including the first separator after the web URL, that
				// is, the web plus its first path segment.
				int index = webUrl.IndexOf(Resources.StringTable.StringAt201(), topWebURL.Length + 1);
				topWebURL = webUrl.Substring(0, index + 1);

				HttpWebRequest myreq = (HttpWebRequest)HttpWebRequest.Create(topWebURL + Resources.StringTable.StringAt215());
				// MaximumResponseHeadersLength is counted in kilobytes, so headers over 4 KB fail
				// the request; the timeout is 10 seconds.
				myreq.MaximumAutomaticRedirections = 4;
				myreq.MaximumResponseHeadersLength = 4;
				myreq.Credentials = _credentials;

				if (_credentials == null)
					myreq.UseDefaultCredentials = true;

				myreq.Timeout = 10000;

				HttpWebResponse myrsp = (HttpWebResponse)myreq.GetResponse();

				// GetResponse already throws a ProtocolError WebException for error statuses, so
				// this check only sees other non-OK codes. The WebException built here has no
				// specific status, so it reaches the default branch, which returns its message.
				if (myrsp.StatusCode != HttpStatusCode.OK)
				{
					myrsp.Close();
					throw new WebException(myrsp.StatusDescription);
				}

				if (myrsp.Headers[Resources.StringTable.StringAt216()] != null)
				{
					myrsp.Close();
					throw new WebException(Resources.StringTable.StringAt217());
				}

				myrsp.Close();
			}
			catch (ArgumentException)
			{
				return Resources.StringTable.StringAt218();
			}
			catch (NotSupportedException)
			{
				return Resources.StringTable.StringAt219();
			}
			catch (UriFormatException)
			{
				return Resources.StringTable.StringAt217();
			}
			catch (WebException ex)
			{
				switch (ex.Status)
				{
					case WebExceptionStatus.NameResolutionFailure:
						return Resources.StringTable.StringAt220();

					case WebExceptionStatus.ConnectFailure:
						return Resources.StringTable.StringAt221();

					case WebExceptionStatus.ReceiveFailure:
						return Resources.StringTable.StringAt222();

					case WebExceptionStatus.SendFailure:
						return Resources.StringTable.StringAt222();

					case WebExceptionStatus.PipelineFailure:
						return Resources.StringTable.StringAt223();

					case WebExceptionStatus.RequestCanceled:
						return Resources.StringTable.StringAt224();

					// Protocol errors are matched by substrings of the message, checked in this
					// order; any other protocol error returns the raw message.
					case WebExceptionStatus.ProtocolError:
						if (ex.Message.Contains(Resources.StringTable.StringAt225()))
							return Resources.StringTable.StringAt226();
						if (ex.Message.Contains(Resources.StringTable.StringAt227()))
							return Resources.StringTable.StringAt217();
						return ex.Message;

					case WebExceptionStatus.ConnectionClosed:
						return Resources.StringTable.StringAt228();

					case WebExceptionStatus.ServerProtocolViolation:
						return Resources.StringTable.StringAt229();

					case WebExceptionStatus.Timeout:
						return Resources.StringTable.StringAt230();

					case WebExceptionStatus.Success:
						return Resources.StringTable.StringAt231();

					default:
						return ex.Message;
				}
			}

			return Resources.StringTable.StringAt231();
		}
	}
}
