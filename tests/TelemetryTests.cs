/*
 * Checks that Telemetry.Send posts its counts as a form body to a local HttpListener.
 * IncrementFiles counts one file per call and adds its argument to the bytes total.
 */
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace DecrypterComponents
{
    public class TelemetryTests
    {
        [Fact]
        public async Task SendPostsTheCountsToTheConfiguredUrl()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8766/telemetry/");
            listener.Start();

            try
            {
                Telemetry telemetry = new Telemetry("Toy", "1.2.3.4");
                // Two calls give files=2 and bytes=10+32=42.
                telemetry.IncrementFiles(10);
                telemetry.IncrementFiles(32);

                // The context is requested before Send starts, so the listener is already waiting
                // for the post.
                Task<HttpListenerContext> request = listener.GetContextAsync();
                Task send = Task.Run(() => telemetry.Send());
                // The test fails if no request arrives within 10 seconds.
                Assert.Same(request, await Task.WhenAny(request, Task.Delay(10000)));

                HttpListenerContext context = await request;
                Assert.Equal("POST", context.Request.HttpMethod);
                Assert.Equal("ransomware=Toy&version=1.2.3.4&files=2&bytes=42", new StreamReader(context.Request.InputStream).ReadToEnd());
                // Closing the response lets Send finish, so awaiting it does not hang.
                context.Response.Close();
                await send;
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
