/*
 * Makes simple HTTP calls and returns response bodies as text decoded with the GB2312 encoding.
 * POST sends an optional byte body and returns the whole response, while GetServerTime issues a
 * GET and pulls out the value of the first NOWDATE tag in the page. Both catch every exception,
 * including error status codes raised by GetResponse, and return null, so callers must tell null
 * (failure) apart from an empty string.
 */
using System.Text.RegularExpressions;

namespace Mimeza.OrgCertificate.Tools
{
    public class HttpWebAccess
    {
        public static string POST(string Url, byte[] data)
        {
            string strResult = "";
            try
            {
                System.Net.HttpWebRequest myReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url);

                myReq.Method = "POST";
                // With null data, no body or Content-Length is written and the request goes out as
                // a POST without a body.
                if (data != null)
                {
                    myReq.ContentLength = data.Length;
                    using (System.IO.Stream reqStream = myReq.GetRequestStream())
                    {
                        reqStream.Write(data, 0, data.Length);
                    }
                }

                System.Net.HttpWebResponse HttpWResp = (System.Net.HttpWebResponse)myReq.GetResponse();
                System.IO.Stream myStream = HttpWResp.GetResponseStream();
                byte[] buffer = new byte[512];
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                int currentlen = 0;
                // The response is copied in 512-byte chunks into a MemoryStream until Read returns
                // 0, so the whole body is collected before it is decoded.
                currentlen = myStream.Read(buffer, 0, 512);
                while (currentlen > 0)
                {
                    ms.Write(buffer, 0, currentlen);
                    currentlen = myStream.Read(buffer, 0, 512);
                }
                myStream.Close();
                byte[] result = ms.ToArray();
                strResult = System.Text.Encoding.GetEncoding("GB2312").GetString(ms.ToArray(), 0, ms.ToArray().Length);

                return strResult;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }

        public static string GetServerTime(string url)
        {
            //定义响应页面为字符串变量
            string strResult = "";
            try
            {
                //使用流读取的方式

                System.Net.HttpWebRequest myReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);

                System.Net.HttpWebResponse HttpWResp = (System.Net.HttpWebResponse)myReq.GetResponse();
                System.IO.Stream myStream = HttpWResp.GetResponseStream();
                System.Text.Encoding encode = System.Text.Encoding.GetEncoding("GB2312");

                System.IO.StreamReader sr = new System.IO.StreamReader(myStream, encode);
                string strPage = sr.ReadToEnd();

                sr.Close();
                myStream.Close();

                // \S* means the tag content can't contain whitespace. Only the first match is
                // used: its tags are stripped and each | becomes -, so <NOWDATE>a|b|c</NOWDATE>
                // yields a-b-c. If nothing matches, the result stays the empty string.
                System.Text.RegularExpressions.MatchCollection result = System.Text.RegularExpressions.Regex.Matches(strPage, "<NOWDATE>\\S*</NOWDATE>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (result.Count > 0)
                    strResult = result[0].Value.Replace("<NOWDATE>", "").Replace("</NOWDATE>", "").Replace("|", "-");
                
                return strResult;
            }
            catch (System.Exception ex)
            {
                return null;
            }           
        }

    }
}
