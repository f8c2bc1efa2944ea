/*
 * Checks that the device request and result DTOs keep their values across JSON. Each request or
 * result is held by its command or query marker interface and passed through Cross, which writes
 * it and reads it back as its concrete type. Tuples compare every field in one assertion. Result
 * types that are only ever read are deserialized straight from JSON text.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Profile.Core.Domain.Abstractions.Commands;
using Profile.Core.Queries.Abstractions;
using Profile.MobileDevice.DTO.Enums;
using Profile.MobileDevice.DTO.Requests;
using Profile.MobileDevice.DTO.Results;
using Xunit;

// Each job as the back end runs it: a DTO held by its marker interface crosses JSON and is read back.
public class JobTests
{
    /// <summary>
    /// Serializes with the object's runtime type, because a marker interface has no properties and
    /// writing by that type would lose every field; the text is then read back as T.
    /// </summary>
    static T Cross<T>(object dto) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(dto, dto.GetType()));

    [Fact]
    public void RegisterDevice()
    {
        ICommandRequest request = new RegisterDeviceRequest { DeviceId = "d1", BundleId = "com.profile.mymove", IdNumber = "8001015009087", CellNo = "0821234567", Model = "Pixel 8", IsConfirmed = true, VersionNo = "2.1" };
        var sent = Cross<RegisterDeviceRequest>(request);
        Assert.Equal(("d1", "com.profile.mymove", "8001015009087", "0821234567", "Pixel 8", true, "2.1"),
            (sent.DeviceId, sent.BundleId, sent.IdNumber, sent.CellNo, sent.Model, sent.IsConfirmed, sent.VersionNo));

        // A fresh Guid means a match can only come from the value crossing JSON intact.
        var id = Guid.NewGuid();
        ICommandReturnValue device = new RegisterDeviceResult { AccountId = id, MustConfirm = true, ConfirmMessage = "Confirm", Fullname = "T M", ApiToken = "tok" };
        var got = Cross<RegisterDeviceResult>(device);
        Assert.Equal((id, true, "Confirm", "T M", "tok"), (got.AccountId, got.MustConfirm, got.ConfirmMessage, got.Fullname, got.ApiToken));

        ICommandReturnValue registration = new RegistrationResult { Status = RegistrationStatusEnum.Error, AccountId = id, StatusMessage = "Failed" };
        // Default System.Text.Json writes an enum as its number, so this checks that Error goes
        // out as 9; changing that enum value would change the wire format.
        Assert.Contains("\"Status\":9", JsonSerializer.Serialize(registration, registration.GetType()));
        var status = Cross<RegistrationResult>(registration);
        Assert.Equal((RegistrationStatusEnum.Error, id, "Failed"), (status.Status, status.AccountId, status.StatusMessage));
    }

    [Fact]
    public void RegisterEmployee()
    {
        ICommandRequest request = new RegisterEmployeeRequest { EmployeeId = 42, Force = true };
        var sent = Cross<RegisterEmployeeRequest>(request);
        Assert.Equal((42, true), (sent.EmployeeId, sent.Force));
    }

    [Fact]
    public void ActivateDevice()
    {
        ICommandRequest request = new ActivateDeviceRequest { DeviceId = "d1", BundleId = "com.profile.mymove", VersionNo = "2.1" };
        var sent = Cross<ActivateDeviceRequest>(request);
        Assert.Equal(("d1", "com.profile.mymove", "2.1"), (sent.DeviceId, sent.BundleId, sent.VersionNo));
    }

    [Fact]
    public void CreateDeviceToken()
    {
        ICommandRequest request = new CreateDeviceTokenRequest { DeviceId = "d1", BundleId = "com.profile.mymove", VersionNo = "2.1" };
        var sent = Cross<CreateDeviceTokenRequest>(request);
        Assert.Equal(("d1", "com.profile.mymove", "2.1"), (sent.DeviceId, sent.BundleId, sent.VersionNo));
        ICommandReturnValue result = new CreateDeviceTokenResult { Token = "tok" };
        Assert.Equal("tok", Cross<CreateDeviceTokenResult>(result).Token);
    }

    [Fact]
    public void UpdateFcmTokenAndListPushTargets()
    {
        ICommandRequest request = new UpdateDeviceFcmRequest { DeviceId = "d1", BundleId = "com.profile.mymove", FcmToken = "fcm" };
        var sent = Cross<UpdateDeviceFcmRequest>(request);
        Assert.Equal(("d1", "com.profile.mymove", "fcm"), (sent.DeviceId, sent.BundleId, sent.FcmToken));

        // One JSON array feeds two result types, so both must name their members Id and FcmToken
        // exactly; reading index 1 also checks that order is kept.
        const string body = "[{\"Id\":\"d1\",\"FcmToken\":\"a\"},{\"Id\":\"d2\",\"FcmToken\":\"b\"}]";
        var list = JsonSerializer.Deserialize<List<FcmDeviceListResult>>(body);
        var firebase = JsonSerializer.Deserialize<List<FirebaseDevice>>(body);
        Assert.Equal(("d2", "b"), (list[1].Id, list[1].FcmToken));
        Assert.Equal(("d2", "b"), (firebase[1].Id, firebase[1].FcmToken));
    }

    [Fact]
    public void DeleteDevice()
    {
        ICommandRequest request = new DeleteDeviceRequest { DeviceId = "d1", BundleId = "com.profile.mymove" };
        var sent = Cross<DeleteDeviceRequest>(request);
        Assert.Equal(("d1", "com.profile.mymove"), (sent.DeviceId, sent.BundleId));
    }

    [Fact]
    public void LookUpDevice()
    {
        IQueryRequest query = new DeviceRequest { DeviceId = "d1", BundleId = "com.profile.mymove" };
        var sent = Cross<DeviceRequest>(query);
        Assert.Equal(("d1", "com.profile.mymove"), (sent.DeviceId, sent.BundleId));

        var id = Guid.NewGuid();
        // The Guid is written in its default string form and must parse back to the same Id.
        var device = JsonSerializer.Deserialize<DeviceResult>($"{{\"Id\":\"{id}\",\"Fullname\":\"T M\",\"PhoneNo\":\"082\",\"ApiToken\":\"tok\"}}");
        Assert.Equal((id, "T M", "082", "tok"), (device.Id, device.Fullname, device.PhoneNo, device.ApiToken));

        // LastTokenDate is absent from the JSON, so the nullable property stays null instead of
        // taking a default date.
        var app = JsonSerializer.Deserialize<DeviceWithAppResult>("{\"Id\":7,\"DeviceIdentifier\":\"d1\",\"Model\":\"Pixel 8\"}");
        Assert.Equal((7, "d1", "Pixel 8", (DateTime?)null), (app.Id, app.DeviceIdentifier, app.Model, app.LastTokenDate));
    }

    [Fact]
    public void LookUpMobileAccount()
    {
        var accountId = Guid.NewGuid();
        IQueryRequest query = new MobileAccountRequest { AccountId = accountId };
        Assert.Equal(accountId, Cross<MobileAccountRequest>(query).AccountId);

        // PrefCommsMethodId is 255, the largest byte, which must fit the byte property; TelegramId
        // is absent and must read as null.
        var account = JsonSerializer.Deserialize<MobileAccountResult>(
            "{\"EmployeeId\":42,\"Username\":\"t@m.co\",\"CellPersonal\":\"082\",\"PhysicalEmployerId\":1,\"PrefCommsMethodId\":255,\"EmployerName\":\"E\"}");
        Assert.Equal((42, "t@m.co", "082", 1, (byte)255, (long?)null, "E"),
            (account.EmployeeId, account.Username, account.CellPersonal, account.PhysicalEmployerId, account.PrefCommsMethodId, account.TelegramId, account.EmployerName));
    }

    [Fact]
    public void ClassifyLoginValue()
    {
        // With no members given, the type's own defaults show: Username is an empty string, not
        // null, and Type is Invalid.
        var none = JsonSerializer.Deserialize<MobileAccountType>("{}");
        Assert.Equal(("", MobileAccountTypeEnum.Invalid), (none.Username, none.Type));
        // A Type of 2 in the JSON reads back as Cell.
        var cell = JsonSerializer.Deserialize<MobileAccountType>("{\"Username\":\"0821234567\",\"Type\":2}");
        Assert.Equal(("0821234567", MobileAccountTypeEnum.Cell), (cell.Username, cell.Type));
    }
}
