/*
 * Checks that Config and UserInfo expose the key, secret and user id from the test configuration.
 */
using Model;
using Xunit;

namespace Tests
{
	public class ModelTests
	{
		[Fact]
		public void SettingsAreReadFromTheAppSettings()
		{
			Assert.Equal("test-key", Config.appkey);
			Assert.Equal("test-secret", Config.appSecret);
			Assert.Equal("test-key", UserInfo.appkey);
			Assert.Equal("test-secret", UserInfo.appSecret);
			Assert.Equal(9, UserInfo.Userid);
		}
	}
}
