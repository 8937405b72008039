using System.Linq;
using System.Reflection;
using TORTEZA.SysMessagingItems;
using Xunit;

namespace Tests
{
    public class ClientRequestTests
    {
        [Fact]
        public void KeywordsStartWithAColonAndDiffer()
        {
            string[] strKeywords = typeof(ClientRequest).GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (string)f.GetRawConstantValue()).ToArray();
            Assert.NotEmpty(strKeywords);
            Assert.All(strKeywords, k => Assert.StartsWith(":", k));
            Assert.Equal(strKeywords.Length, strKeywords.Distinct().Count());
        }
    }
}
