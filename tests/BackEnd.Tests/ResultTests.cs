/*
 * Pins how ResultBase's constructors pick status, message type, icon and title, how blank text is
 * refused, how copies and ResultException carry a result, how DeleteResult keeps its own delete
 * status, and how ItemResult wraps data and survives a JSON round trip; a last test ties the
 * assembly version to CST.Version.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Selvolia.Data.Entity;
using Selvolia.Serialization;

using Xunit;

namespace BackEnd.Tests
{
    public class ResultTests
    {
        [Fact]
        public void SuccessAndErrorResultsSerialize()
        {
            Assert.True(new ResultBase().IsSuccess);

            // A single string makes an error result with the Error icon, and IsSuccess goes false.
            ResultBase error = new ResultBase("Database unreachable");
            Assert.Equal(eResultStatus.Error, error.Status);
            Assert.Equal(eMessageBoxIcon.Error, error.MessageIcon);
            Assert.False(error.IsSuccess);

            // Parsing the serialized JSON checks that Error and IsSuccess appear under those
            // names.
            JObject json = JObject.Parse(JsonConvert.SerializeObject(error));
            Assert.Equal("Database unreachable", (string)json["Error"]);
            Assert.False((bool)json["IsSuccess"]);
        }

        [Fact]
        public void MessageAndNotificationResults()
        {
            // Two strings make a message with a title and the Information icon; a string with an
            // icon makes a titleless notification.
            ResultBase message = new ResultBase("Saved", "Patient");
            Assert.Equal(eResultStatus.Message, message.Status);
            Assert.Equal(eMessageType.Message, message.MessageType);
            Assert.Equal("Patient", message.Title);
            Assert.Equal(eMessageBoxIcon.Information, message.MessageIcon);

            ResultBase notification = new ResultBase("Sent", eMessageBoxIcon.Error);
            Assert.Equal(eMessageType.Notification, notification.MessageType);
            Assert.Equal("Sent", notification.Message);
            Assert.Null(notification.Title);
        }

        [Fact]
        public void BlankMessagesAreRefused()
        {
            // ParamName must match the constructor parameter, with whitespace and null both
            // refused.
            Assert.Equal("_message", Assert.Throws<ArgumentException>(() => new ResultBase(" ", "Title")).ParamName);
            Assert.Equal("_notification", Assert.Throws<ArgumentException>(() => new ResultBase(null, eMessageBoxIcon.Information)).ParamName);
        }

        [Fact]
        public void CopyAndResultException()
        {
            // The copy constructor carries message, title and status across.
            ResultBase copy = new ResultBase(new ResultBase("Saved", "Patient"));
            Assert.Equal("Saved", copy.Message);
            Assert.Equal("Patient", copy.Title);
            Assert.Equal(eResultStatus.Message, copy.Status);

            Action fail = () => { throw new ResultException(copy); };
            ResultException exception = Assert.Throws<ResultException>(fail);
            Assert.Same(copy, exception.Result);
        }

        [Fact]
        public void DeleteResults()
        {
            Assert.True(new DeleteResult().IsSuccess);

            DeleteResult error = DeleteResult.Error("Still referenced");
            Assert.Equal(eResultStatus.Error, error.Status);
            Assert.Equal("Still referenced", ((ResultBase)error).Error);

            DeleteResult message = new DeleteResult("Deleted", "Patient", eMessageBoxIcon.Error);
            Assert.Equal("Patient", message.Title);
            Assert.Equal(eMessageBoxIcon.Error, message.MessageIcon);

            // A concurrency status lands in DeleteStatus while Status stays Success.
            DeleteResult concurrency = new DeleteResult(eResultStatus.ConcurrencyAccessDeleted);
            Assert.Equal(eResultStatus.ConcurrencyAccessDeleted, concurrency.DeleteStatus);
            Assert.Equal(eResultStatus.Success, concurrency.Status);
        }

        [Fact]
        public void ItemResultsWrapDataAndRoundTripTitle()
        {
            Patient patient = new Patient { Name = "Martin" };
            // ItemResult<object>.New still returns an ItemResult typed from its argument, here
            // Patient.
            ItemResult<Patient> typed = ItemResult<object>.New(patient, eItemStatus.ReadOnly);
            Assert.Same(patient, typed.Data);
            Assert.Equal(eItemStatus.ReadOnly, typed.ItemStatus);

            ItemResult untyped = ItemResult.New(42);
            untyped.Title = "Count";
            // Round-tripping through JSON keeps Title and ends with ItemStatus None when New was
            // given no status.
            ItemResult read = JsonConvert.DeserializeObject<ItemResult>(JsonConvert.SerializeObject(untyped));
            Assert.Equal("Count", read.Title);
            // Newtonsoft reads a JSON integer into an object property as Int64, hence 42L.
            Assert.Equal(42L, read.Data);
            Assert.Equal(eItemStatus.None, read.ItemStatus);
        }

        [Fact]
        public void AssemblyVersionIsCstVersion()
        {
            // AssemblyInfo takes both version attributes from CST.Version, so this pins that
            // constant.
            Assert.Equal(new Version(1, 0, 30, 0), typeof(ResultBase).Assembly.GetName().Version);
        }
    }
}
