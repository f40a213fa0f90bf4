/*
 * Checks the request and reply models by passing them through Json.NET with default settings.
 * Requests are compared as whole JSON strings, so property names, casing and order are all pinned.
 * Replies are read from literal JSON, including replies that leave out the nested object, to show
 * that object comes back null. The last test uses the shared Settings.Default instance and resets
 * it before and after, so saved values do not leak into other runs.
 */
using System;
using System.Collections.Generic;
using BinMerge.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BinMerge.Tests
{
    /// <summary>
    /// One test for each use a caller has for the models, through Json.NET as the caller uses it.
    /// </summary>
    public class JobsTests
    {
        [Fact]
        public void TokenReplyIsRead()
        {
            // The JSON keys are spelled exactly like the members being asserted, so reading
            // depends only on Json.NET's default name matching.
            var token = JsonConvert.DeserializeObject<TokenRsp>(
                "{\"access_token\":\"abc\",\"expires_in\":7200,\"token_type\":\"Bearer\"}");
            Assert.Equal("abc", token.access_token);
            Assert.Equal(7200, token.expires_in);
            Assert.Equal("Bearer", token.token_type);
        }

        [Fact]
        public void LegacySpeechRequestIsWrittenAndReplyRead()
        {
            var request = new TTSRequest
            {
                language = "en",
                voice = "v1",
                speed = 50,
                volume = 60,
                cmd = new List<TTSCMD> { new TTSCMD { SerialNum = 1, WaveName = "a.wav", Content = "Hello" } }
            };
            // The whole string is compared, so renaming, adding or reordering any member of
            // TTSRequest or TTSCMD fails here; the order shown is the order Json.NET writes by
            // default.
            Assert.Equal(
                "{\"language\":\"en\",\"voice\":\"v1\",\"speed\":50,\"volume\":60," +
                "\"cmd\":[{\"SerialNum\":1,\"WaveName\":\"a.wav\",\"Content\":\"Hello\"}]}",
                JsonConvert.SerializeObject(request));

            // create_date is expected back as identical text, so the model holds it as a string
            // and it is never parsed into a date.
            var reply = JsonConvert.DeserializeObject<TTSRoot>(
                "{\"errorCode\":0,\"errMsg\":\"ok\",\"result\":{\"uuid\":\"u-1\",\"create_date\":\"2026-12-13T08:05:00Z\"}}");
            Assert.Equal(0, reply.errorCode);
            Assert.Equal("ok", reply.errMsg);
            Assert.Equal("u-1", reply.result.uuid);
            Assert.Equal("2026-12-13T08:05:00Z", reply.result.create_date);
        }

        [Fact]
        public void LegacyLanguagePackRequestIsWritten()
        {
            var request = new LanguageRequest
            {
                language = "fr",
                chip = "c1",
                ACmodel = "m1",
                product = "p1",
                cmd = new List<LanguageCMD> { new LanguageCMD { id = 1, text = "Bonjour", type = "prompt" } }
            };
            Assert.Equal(
                "{\"language\":\"fr\",\"chip\":\"c1\",\"ACmodel\":\"m1\",\"product\":\"p1\"," +
                "\"cmd\":[{\"id\":1,\"text\":\"Bonjour\",\"type\":\"prompt\"}]}",
                JsonConvert.SerializeObject(request));
        }

        [Fact]
        public void UpdateCheckReplyIsReadWithAndWithoutResult()
        {
            var update = JsonConvert.DeserializeObject<DetectRoot>(
                "{\"errorCode\":0,\"errMsg\":\"\",\"result\":{\"detail\":\"fixes\",\"download_url\":\"http://localhost/u.zip\"}}");
            Assert.Equal("fixes", update.result.detail);
            Assert.Equal("http://localhost/u.zip", update.result.download_url);

            // The result key is absent, so the member keeps its default of null; a caller must
            // test it before reading detail or download_url.
            var none = JsonConvert.DeserializeObject<DetectRoot>("{\"errorCode\":1,\"errMsg\":\"no update\"}");
            Assert.Equal(1, none.errorCode);
            Assert.Equal("no update", none.errMsg);
            Assert.Null(none.result);
        }

        [Fact]
        public void LanguagePackJobIsSubmittedAndReplyRead()
        {
            var request = new AapilangModelsRequest { language_type = "en", appkey = "k", sign = "s", time = "1" };
            // EndsWith is used instead of Equal, so anything written before language_type goes
            // unchecked; only the last four keys and their order are pinned.
            Assert.EndsWith(
                "\"language_type\":\"en\",\"appkey\":\"k\",\"sign\":\"s\",\"time\":\"1\"}",
                JsonConvert.SerializeObject(request));

            var accepted = JsonConvert.DeserializeObject<ApilangmodelsResponse>(
                "{\"code\":0,\"msg\":\"ok\",\"data\":{\"task_id\":\"t-9\"}}");
            Assert.Equal("t-9", accepted.data.task_id);

            // A refused reply carries no data object, so data stays null, as in the update-check
            // case.
            var refused = JsonConvert.DeserializeObject<ApilangmodelsResponse>("{\"code\":401,\"msg\":\"bad sign\"}");
            Assert.Equal(401, refused.code);
            Assert.Equal("bad sign", refused.msg);
            Assert.Null(refused.data);
        }

        [Fact]
        public void JobStatusCarriesUrlOrError()
        {
            // A finished job (status 2 here) carries download_url and leaves error_msg null.
            var done = JsonConvert.DeserializeObject<ApitasksResponse>(
                "{\"code\":0,\"msg\":\"ok\",\"data\":{\"taskid\":\"t-9\",\"status\":2,\"statusStr\":\"done\",\"download_url\":\"http://localhost/p.bin\"}}");
            Assert.Equal("t-9", done.data.taskid);
            Assert.Equal(2, done.data.status);
            Assert.Equal("done", done.data.statusStr);
            Assert.Equal("http://localhost/p.bin", done.data.download_url);
            Assert.Null(done.data.error_msg);

            // A failed job (status 3 here) carries error_msg and leaves download_url null, so a
            // caller has to look at which string is set, not only at code.
            var failed = JsonConvert.DeserializeObject<ApitasksResponse>(
                "{\"code\":0,\"msg\":\"ok\",\"data\":{\"taskid\":\"t-9\",\"status\":3,\"statusStr\":\"failed\",\"error_msg\":\"bad text\"}}");
            Assert.Equal("bad text", failed.data.error_msg);
            Assert.Null(failed.data.download_url);
        }

        [Fact]
        public void SpeechJobIsWrittenInDeclaredOrder()
        {
            var request = new ApittsRequest
            {
                time = "1",
                sign = "s",
                appkey = "k",
                cmd = new List<ApittsCmd> { new ApittsCmd { SerialNum = 1, WaveName = "a.wav", Content = "Hi" } },
                language_type = "en",
                pitch = 5,
                project_name = "p",
                speed = 50,
                version = "2",
                voice = "v",
                volume = 60
            };
            // The expected text puts cmd first and appkey, sign and time last, unlike the
            // initializer. The written order therefore comes from how ApittsRequest declares its
            // members, not from how the object is built.
            Assert.Equal(
                "{\"cmd\":[{\"SerialNum\":1,\"WaveName\":\"a.wav\",\"Content\":\"Hi\"}],\"language_type\":\"en\"," +
                "\"pitch\":5,\"project_name\":\"p\",\"speed\":50,\"version\":\"2\",\"voice\":\"v\",\"volume\":60," +
                "\"appkey\":\"k\",\"sign\":\"s\",\"time\":\"1\"}",
                JsonConvert.SerializeObject(request));
        }

        [Fact]
        public void JsonRpcRepliesAreRead()
        {
            var plain = JsonConvert.DeserializeObject<rsp>("{\"jsonrpc\":\"2.0\",\"id\":3,\"result\":42}");
            Assert.Equal("2.0", plain.jsonrpc);
            Assert.Equal(3, plain.id);
            Assert.Equal(42, plain.result);

            var action = JsonConvert.DeserializeObject<rsp2>(
                "{\"jsonrpc\":\"2.0\",\"id\":4,\"result\":{\"res_model\":\"m\",\"type\":\"t\",\"target\":\"new\",\"url\":\"/x\",\"flags\":{\"a\":1}}}");
            Assert.Equal(4, action.id);
            Assert.Equal("m", action.result.res_model);
            Assert.Equal("t", action.result.type);
            Assert.Equal("new", action.result.target);
            Assert.Equal("/x", action.result.url);
            // flags keeps the raw token Json.NET built. An object arrives as a JObject and is read
            // by key, so a caller must check the token kind before casting.
            Assert.Equal(1, (int)Assert.IsType<JObject>(action.result.flags)["a"]);

            // With only result.flags present, the reply still reads and jsonrpc and id stay at
            // their defaults; a false literal comes back as a JValue instead of a JObject.
            var plainFlags = JsonConvert.DeserializeObject<rsp2>("{\"result\":{\"flags\":false}}");
            Assert.False((bool)Assert.IsType<JValue>(plainFlags.result.flags));
        }

        [Fact]
        public void UserSettingsComeBackAfterReload()
        {
            // Reset returns every setting to its default, so count starts at 0 whatever an earlier
            // run saved.
            Settings.Default.Reset();
            Assert.Equal(0, Settings.Default.count);

            var when = new DateTime(2026, 12, 13, 8, 5, 0);
            Settings.Default.time = when;
            Settings.Default.count = 7;
            Settings.Default.Save();
            // Reload reads the stored values again, so the asserts check what Save wrote and not
            // only what is held in memory.
            Settings.Default.Reload();

            Assert.Equal(when, Settings.Default.time);
            Assert.Equal(7, Settings.Default.count);
            // Resetting at the end puts the stored settings back to their defaults, so the saved
            // count of 7 does not carry into later runs.
            Settings.Default.Reset();
        }
    }
}
