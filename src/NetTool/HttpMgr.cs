/*
 * Sends protobuf requests over HTTP and turns each reply into a MsgRespond message for the scene.
 * requestNew stores the body in m22 and builds the headers (opcode, user id, protobuf content
 * types, and an MD5 sign when encryption is on), then starts the getData coroutine, which posts
 * m22 with those headers to httpURL. getData reads SIGN, CMD, ERRORCODE and ERRORMSG from the
 * reply headers, decides whether to dispatch, and passes the body to AnalyticalMsg, which sends it
 * up the GameObject hierarchy. m22 and headers are fields shared between the two steps.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace NetTool
{


    public class HttpMgr : MonoBehaviour
    {
        /// <summary>
        /// When true, requests carry a sign header, and replies with error code 0 are dispatched
        /// only if their SIGN header matches a sign recomputed from the body and CMD.
        /// </summary>
        public bool encryption = false;
        /// <summary>
        /// When true, a reply without an ERRORCODE header is logged and dropped instead of
        /// dispatched.
        /// </summary>
        public bool judgeErro = false;
        public static HttpMgr inst;

        public static string userId = "";
        public static string httpURL = "";
        private Dictionary<string, string> headers = new Dictionary<string, string>();
        public MemoryStream m22;


        public void request(int nOpCode, object body)
        {
        }

        public void requestNew(int nOpCode, MemoryStream m)
        {
            m22 = m;
            WWWForm form = new WWWForm();
            // Starts from a new form's default headers, so headers set by an earlier request are
            // discarded.
            headers = form.headers;
            headers["cmd"] = nOpCode.ToString();
            headers["user"] = userId;
            headers["Content-Type"] = "application/x-protobuf";
            headers["Accept"] = "application/x-protobuf";
            if (encryption)
            {
                // The sign is the uppercase hex MD5 of the body bytes, the opcode's decimal text
                // and the built-in key, the same recipe getData uses on the reply.
                string key = Security.Page_Load(m.ToArray(), Security.StrToByte(nOpCode.ToString()));
                headers["sign"] = key;
            }
            StartCoroutine(getData(form));
        }

        IEnumerator getData(WWWForm form)
        {
            
            // The body comes from m22, which requestNew set just before starting this coroutine.
            WWW download = new WWW(httpURL, m22.ToArray(),headers);
            yield return download;

            if (download.error != null)
            {
                string errInfo = download.error;
                UnityEngine.Debug.Log("request:-------------errInfo.IndexOf-   " + errInfo);
                // Socket-level error texts are replaced by localized tips for connection failure
                // and timeout; any other error text is shown as it is.
                if (errInfo.IndexOf("not connect") != -1)
                {
                    errInfo = "连接失败! 请检查您的网络。";
                }

                if (errInfo.IndexOf("timed out") != -1)
                {
                    errInfo = "连接超时! 请检查您的网络。";
                }
                UITools.ShowTextTip(errInfo);
            }
            else
            {
                //作为map返回的Responseheader
                Dictionary<string, string> dicHeader = download.responseHeaders;

                string _cmd = "无cmd消息号";
                string serverSign = "";
                string code = "";
                string message = "";

                //作为map写入foreach中
                foreach (KeyValuePair<string, string> s in dicHeader)
                {
                    if (s.Key == "SIGN")
                        serverSign = s.Value;

                    if (s.Key == "CMD")
                        _cmd = s.Value;

                    if (s.Key == "ERRORCODE")
                        code = s.Value;

                    if (s.Key == "ERRORMSG")
                        message = s.Value;
                }

                Debug.Log("---------------code: " + code + "   message: " + message + "   _cmd: " + _cmd + "   sign: " + serverSign);

                // Copies the reply body into a fresh stream rewound to the start, so the sign
                // check and AnalyticalMsg both see all of it.
                MemoryStream mStram = new MemoryStream();
                mStram.Write(download.bytes, 0, download.bytes.Length);

                mStram.Position = 0;


                // No ERRORCODE header: judgeErro decides between dropping and dispatching.
                if (code.Equals(""))
                {
                    if (judgeErro)
                    {
                        Debug.Log("错误号异常");
                    }
                    else
                    {
                        AnalyticalMsg(short.Parse(_cmd), mStram);
                    }

                }
                else if (int.Parse(code) != 0)
                {
                    // A nonzero code is logged through the ErrorServer enum, and the body is not
                    // dispatched.
                    Debug.Log("错误信息：" + (ErrorServer)int.Parse(code));
                }
                else
                {


                    if (encryption)
                    {
                        string key = Security.Page_Load(mStram.ToArray(), Security.StrToByte(_cmd));

                        // On a sign mismatch the reply is dropped without any message.
                        if (Security.Verification(serverSign, key))
                        {
                            AnalyticalMsg(short.Parse(_cmd), mStram);
                        }
                    }

                    else
                    {
                        AnalyticalMsg(short.Parse(_cmd), mStram);
                    }
                }
            }
            download.Dispose();
        }

        void AnalyticalMsg(short cmd, MemoryStream memStream)
        {
            MsgRespond msg = new MsgRespond();
                       
            msg.msgId = cmd;
            msg.msgBody = memStream.ToArray();
            // Delivers the message to a UseAnalyticalMsg method on this GameObject or on any of
            // its parents.
            base.gameObject.SendMessageUpwards("UseAnalyticalMsg", msg);
        }

        void errHandler(bool value)
        {
        }
    }
}
