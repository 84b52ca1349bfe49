using Xunit;

namespace ConfiguteTool.Tests
{
    public class CommonParamTests
    {
        [Fact]
        public void AsyncSvrErrTypeCodesFollowStartSvrErr()
        {
            Assert.Equal(1002, (int)CommonParam.AsyncSvrErrType.AsyncRecvErr);
        }
    }
}
