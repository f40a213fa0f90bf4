using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace BinMerge
{
    /// <summary>
    /// 获取要的token
    /// </summary>
    public class TokenRsp
    {
        /// <summary>
        /// Bearer credential from the token endpoint; property names stay lowercase with
        /// underscores so Json.NET maps them straight from the response fields.
        /// </summary>
        public string access_token { get; set; }
        /// <summary>
        /// Lifetime as returned by the server, kept as a plain count; nothing here turns it into an
        /// expiry time.
        /// </summary>
        public int expires_in { get; set; }
        public string token_type { get; set; }
    }
    /// <summary>
    /// 返回的mTTS生成的信息
    /// </summary>
    public class TTSResult
    {
        /// <summary>
        /// Kept as a raw string, so no date parsing happens during deserialization.
        /// </summary>
        public string create_date { get; set; }
        public string uuid { get; set; }
    }
    /// <summary>
    /// 生成请求返回的报文
    /// </summary>
    public class TTSRoot
    {
        /// <summary>
        /// 状态码
        /// </summary>
        public  int errorCode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string errMsg { get; set; }
        /// <summary>
        /// 返回信息的对象
        /// </summary>
        public TTSResult result { get; set; }
    }

    /// <summary>
    /// 客户端SDK请求语言包
    /// </summary>
    public class LanguageCMD
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 文本
        /// </summary>
        public string text { get; set; }
        /// <summary>
        /// 文本类型
        /// </summary>
        public string type { get; set; }
    }

    /// <summary>
    /// Language pack request; cmd lists the prompt texts, each with its own id and type.
    /// </summary>
    public class LanguageRequest
    {
        /// <summary>
        /// TK语言
        /// </summary>
        public string language { get; set; }
        /// <summary>
        /// 芯片平台
        /// </summary>
        public string chip { get; set; }
        /// <summary>
        /// AC MODEL
        /// </summary>
        public string ACmodel { get; set; }
        /// <summary>
        /// 平台
        /// </summary>
        public string product { get; set; }
        /// <summary>
        /// 语言包文本列表
        /// </summary>
        public List<LanguageCMD> cmd { get; set; }
    }
    /// <summary>
    /// 客户端SDK请求TTS
    /// </summary>
    public class TTSCMD
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int SerialNum { get; set; }
        /// <summary>
        /// 音频文件名
        /// </summary>
        public string WaveName { get; set; }
        /// <summary>
        /// Text文本
        /// </summary>
        public string Content { get; set; }
    }
    /// <summary>
    /// 客户端SDK请求TTS
    /// </summary>
    public class TTSRequest
    {
        /// <summary>
        /// TTS语言包
        /// </summary>
        public string language { get; set; }
        /// <summary>
        /// 音色
        /// </summary>
        public string voice { get; set; }
        /// <summary>
        /// 合成语速
        /// </summary>
        public int speed { get; set; }
        /// <summary>
        /// 合成音量
        /// </summary>
        public int volume { get; set; }
        /// <summary>
        /// Text文本
        /// </summary>
        public List<TTSCMD> cmd { get; set; }
    }

    /// <summary>
    /// 更新监测
    /// </summary>
    public class DetectResult
    {
        /// <summary>
        /// 更新内容
        /// </summary>
        public string detail { get; set; }
        /// <summary>
        /// 下载地址
        /// </summary>
        public string download_url { get; set; }
    }
    /// <summary>
    /// 更新监测返回的报文
    /// </summary>
    public class DetectRoot
    {
        /// <summary>
        /// 状态码
        /// </summary>
        public int errorCode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string errMsg { get; set; }
        /// <summary>
        /// 返回信息的对象
        /// </summary>
        public DetectResult result { get; set; }
    }

    /// <summary>
    /// 客户端SDK请求语言包
    /// </summary>
    public class AapilangModelsCmd
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 文本
        /// </summary>
        public string text { get; set; }
        /// <summary>
        /// 文本类型
        /// </summary>
        public string type { get; set; }
    }

    /// <summary>
    /// Language pack job request; appkey, sign and time travel with the body, so changing any field
    /// name alters the JSON sent.
    /// </summary>
    public class AapilangModelsRequest
    {
        /// <summary>
        /// 项目名称
        /// </summary>
        public string project_name { get; set; }
        /// <summary>
        /// 字典类型
        /// </summary>
        public string dict_type { get; set; }
        /// <summary>
        /// 操作类型
        /// </summary>
        public string operation_type { get; set; }
        /// <summary>
        /// 语言包文本列表
        /// </summary>
        public List<AapilangModelsCmd> cmd { get; set; }
        /// <summary>
        /// AC MODEL
        /// </summary>
        public string ac_model { get; set; }
        /// <summary>
        /// 平台
        /// </summary>
        public string product_type { get; set; }
        /// <summary>
        /// 芯片平台
        /// </summary>
        public string chip_type { get; set; }
        /// <summary>
        /// 语言
        /// </summary>
        public string language_type { get; set; }

        /// <summary>
        /// appkey
        /// </summary>
        public string appkey { get; set; }    
        /// <summary>
        /// sign
        /// </summary>
        public string sign { get; set; }
        /// <summary>
        /// time
        /// </summary>
        public string time { get; set; }
        

    }

    /// <summary>
    /// Reply to a job submission; data.task_id is the key for later status queries.
    /// </summary>
    public class ApilangmodelsResponse
    {
        /// <summary>
        /// Result code checked apart from any HTTP status.
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// May be absent when the call fails, so read code before data.
        /// </summary>
        public ApilangmodelsData data { get; set; }
        public string msg { get; set; }
    }
    public class ApilangmodelsData
    {
        /// <summary>
        /// Named task_id here but taskid in the status reply; both names must match their own JSON.
        /// </summary>
        public string task_id { get; set; }
    }

    /// <summary>
    /// One status snapshot of a job; download_url and error_msg are filled depending on status.
    /// </summary>
    public class ApitasksData
    {

        public string taskid { get; set; }
        /// <summary>
        /// Numeric job state; statusStr carries the same state as text.
        /// </summary>
        public int status { get; set; }
        public string statusStr { get; set; }
        public string download_url { get; set; }
        public string error_msg { get; set; }
    }
    public class ApitasksResponse
    {
        public int code { get; set; }
        public ApitasksData data { get; set; }
        public string msg { get; set; }
    }
    /// <summary>
    /// 客户端SDK请求TTS
    /// </summary>
    public class ApittsCmd
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int SerialNum { get; set; }
        /// <summary>
        /// 音频文件名
        /// </summary>
        public string WaveName { get; set; }
        /// <summary>
        /// Text文本
        /// </summary>
        public string Content { get; set; }
    }
    /// <summary>
    /// Speech job request; the fields are listed in alphabetical order, and Json.NET writes them in
    /// the order declared.
    /// </summary>
    public class ApittsRequest
    {
        /// <summary>
        /// Text文本
        /// </summary>
        public List<ApittsCmd> cmd { get; set; }

        /// <summary>
        /// 语言
        /// </summary>
        public string language_type { get; set; }

        /// <summary>
        /// 音调
        /// </summary>
        public int  pitch { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string project_name { get; set; }

        /// <summary>
        /// 合成语速
        /// </summary>
        public int speed { get; set; }

        /// <summary>
        /// VERSION
        /// </summary>
        public string version { get; set; }

        /// <summary>
        /// 音色
        /// </summary>
        public string voice { get; set; }

        /// <summary>
        /// 合成音量
        /// </summary>
        public int volume { get; set; }
        /// <summary>
        /// appkey
        /// </summary>
        public string appkey { get; set; }
        /// <summary>
        /// sign
        /// </summary>
        public string sign { get; set; }
        /// <summary>
        /// time
        /// </summary>
        public string time { get; set; }
    }

    /// <summary>
    /// JSON-RPC style reply whose result is a plain integer.
    /// </summary>
    public class rsp
    {
        public string jsonrpc { get; set; }
        public int id { get; set; }
        public int result { get; set; }
    }
    /// <summary>
    /// JSON-RPC style reply whose result is an object, so it needs its own type apart from rsp.
    /// </summary>
    public class rsp2
    {
        public string jsonrpc { get; set; }
        public int id { get; set; }
        public Result result { get; set; }
    }
    public class Result
    {
        public string res_model { get; set; }
        public string type { get; set; }
        public string target { get; set; }
        public string url { get; set; }
        /// <summary>
        /// Typed as JToken because its shape is not fixed; Json.NET keeps an object and a plain value alike as a raw token.
        /// </summary>
        public JToken flags { get; set; }
    }
}
