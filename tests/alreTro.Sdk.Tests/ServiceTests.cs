/*
 * Checks how the SDK's service object talks to the stub server and how failures reach the caller.
 * Each test in the first class connects with a fresh account from the shared fixture and asserts
 * on the results, or on the code a DmException carries. The second class calls the exception
 * factory directly, with no server involved.
 */
using System;
using System.Net;
using alreTro.Sdk.Enums;
using ApiStub;
using App.Errors;
using Xunit;

namespace alreTro.Sdk.Tests
{
    /// <summary>
    /// Joining the "stub" collection gives this class the one fixture instance shared across the
    /// collection, so the stub server is started only once.
    /// </summary>
    [Collection("stub")]
    public class ServiceTests
    {
        private readonly StubServerFixture fixture;

        public ServiceTests(StubServerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void ServerTimeIsTheServicesClock()
        {
            Account account = fixture.NewAccount();
            using (var service = new DmService(account.UserName, account.Password, true, 30, 1))
            {
                DateTime time = service.DmCampaignFactory.GetServerTime().Value.ToUniversalTime();
                // A one-minute window either side of the local UTC clock allows for call latency,
                // but still fails if the returned time is off by hours.
                Assert.InRange(time, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
            }
        }

        [Fact]
        public void ARefusedConnectionEndsTheCallWithAnSdkError()
        {
            Account account = fixture.NewAccount();
            using (var service = new DmService(account.UserName, account.Password, true, 30, 1))
            {
                // Nothing is expected to listen on port 1 of the loopback address, so every
                // request through this proxy fails to connect. Both factories must turn that
                // failure into ERROR_UNKNOWN.
                service.WsService.Proxy.Proxy = new WebProxy("http://127.0.0.1:1");
                Assert.Equal(DMErrorCodes.ERROR_UNKNOWN, Assert.Throws<DmException>(() => service.DmCampaignFactory.GetServerTime()).Code);
                Assert.Equal(DMErrorCodes.ERROR_UNKNOWN, Assert.Throws<DmException>(() => service.DmContactFactory.GetDataFields(1)).Code);
            }
        }

        [Fact]
        public void RefusedLoginCarriesTheServicesFault()
        {
            Account account = fixture.NewAccount();
            // A rejected login fails inside the constructor, which wraps the coded server fault as
            // its inner exception.
            var e = Assert.Throws<Exceptions.DmServiceNotValidException>(() => new DmService(account.UserName, "wrong", true, 30, 1));
            var fault = Assert.IsType<DmException>(e.InnerException);
            Assert.Equal(DMErrorCodes.ERROR_INVALID_LOGIN, fault.Code);
            Assert.Contains("ERROR_INVALID_LOGIN", fault.InnerException.Message);
        }

        [Fact]
        public void EmptyUserNameIsRefusedWithoutACall()
        {
            // The empty name is rejected before any request is made, so no server fault is
            // attached.
            var e = Assert.Throws<Exceptions.DmServiceNotValidException>(() => new DmService("", "password", true, 30, 1));
            Assert.Null(e.InnerException);
        }
    }

    public class ErrorFactoryTests
    {
        [Fact]
        public void FaultNamingACodeGivesThatCode()
        {
            // The code comes from the inner exception's message, because that message names one of
            // the DMErrorCodes.
            DmException e = DmExceptionFactory.CreateCodedException("failed", new Exception("ERROR_CAMPAIGN_NOT_FOUND: no such campaign"));
            Assert.Equal(DMErrorCodes.ERROR_CAMPAIGN_NOT_FOUND, e.Code);
        }

        [Fact]
        public void FaultNamingNoCodeKeepsTheDefault()
        {
            DmException e = DmExceptionFactory.CreateCodedException("failed", new Exception("Server was unable to process request"));
            Assert.Equal(DMErrorCodes.ERROR_UNKNOWN, e.Code);
        }

        [Fact]
        public void ExistingDmExceptionPassesThrough()
        {
            var original = new DmException(DMErrorCodes.ERROR_CAMPAIGN_NOT_FOUND, "gone", null);
            Assert.Same(original, DmExceptionFactory.WrapException("failed", original));
        }
    }
}
