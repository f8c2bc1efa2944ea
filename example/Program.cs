/*
 * Writes a device registration command as JSON and then reads a registration result and an account
 * type back from JSON text, printing what each holds, as a small round trip of the device DTOs.
 */
using System;
using System.Text.Json;
using Profile.Core.Domain.Abstractions.Commands;
using Profile.MobileDevice.DTO.Requests;
using Profile.MobileDevice.DTO.Results;

// The back end's part: a command request goes out as JSON, its result and an account type come back.
ICommandRequest command = new RegisterDeviceRequest
{
    DeviceId = "device-1",
    BundleId = "com.profile.mymove",
    IdNumber = "8001015009087",
    CellNo = "0821234567",
    Model = "Pixel 8",
    VersionNo = "2.1.0"
};
// Passing the runtime type writes every request property, because the marker interface declares
// none.
Console.WriteLine(JsonSerializer.Serialize(command, command.GetType()));

var result = JsonSerializer.Deserialize<RegisterDeviceResult>(
    "{\"AccountId\":\"6f1c2a3b-0000-4000-8000-000000000001\",\"MustConfirm\":true,\"ConfirmMessage\":\"Enter the code sent to your phone.\",\"Fullname\":\"Thandi Mokoena\"}");
Console.WriteLine($"Account {result.AccountId}, must confirm: {result.MustConfirm}, {result.Fullname}: {result.ConfirmMessage}");

// An empty object sets nothing, so both printed values are the type's own defaults.
var accountType = JsonSerializer.Deserialize<MobileAccountType>("{}");
Console.WriteLine($"Account type: {accountType.Type}, username: \"{accountType.Username}\"");
