/*
 * Holds the server address and port used by the TCP and UDP clients.
 */
namespace NetTool
{
    public class IPConst
    {
        //最终服务器
        public static  string ip = "127.0.0.1";
        public static int port = 8000;
    }
}
