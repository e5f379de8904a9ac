/*
 * Checks that the generated message TProtoStepProtect, built on the older protobuf runtime, works
 * with real bytes. One test builds a message, serializes it and parses it back. Another
 * hand-writes bytes with Google.Protobuf's CodedOutputStream, including a packed repeated field
 * and a field number the message lacks, then checks that the unknown field survives
 * re-serialization. A reflection test checks that every static FileDescriptor holder in the
 * generated assembly can build its schema.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Google.Protobuf;
using SELNEVEX;
using Xunit;

// The old protobuf runtime (stubs/Google.ProtocolBuffers) under the project's generated messages.
public class ProtocolBuffersTests
{
    /// <summary>
    /// Wraps a float in the FloatValue wrapper message that the float fields of TProtoStepProtect
    /// take.
    /// </summary>
    private static google.protobuf.FloatValue Float(float value)
    {
        return google.protobuf.FloatValue.CreateBuilder().SetValue(value).Build();
    }

    [Fact]
    public void StepProtectRoundTripsThroughBytes()
    {
        TProtoStepProtect sent = TProtoStepProtect.CreateBuilder()
            .SetCurUpper(Float(4.2f))
            .SetAuxVolUpper(Float(3.3f))
            .SetReleaseTime(google.protobuf.UInt32Value.CreateBuilder().SetValue(7))
            .AddVolDescendErrorCount(1).AddVolDescendErrorCount(300)
            .AddLeadTempUpper(25.5f)
            .Build();

        TProtoStepProtect got = TProtoStepProtect.ParseFrom(sent.ToByteArray());

        Assert.Equal(4.2f, got.CurUpper.Value);
        Assert.True(got.HasAuxVolUpper);
        // AuxVolLower was never set, so presence must be tracked for wrapper fields and not just
        // fall back to a default.
        Assert.False(got.HasAuxVolLower);
        Assert.Equal(3.3f, got.AuxVolUpper.Value);
        Assert.Equal(7u, got.ReleaseTime.Value);
        // 300 takes two varint bytes and 1 takes one, so the repeated list mixes encoded lengths.
        Assert.Equal(new uint[] { 1, 300 }, got.VolDescendErrorCountList);
        Assert.Equal(new[] { 25.5f }, got.LeadTempUpperList);
    }

    [Fact]
    public void DecodesGoogleProtobufWriterAndKeepsUnknownFields()
    {
        MemoryStream ms = new MemoryStream();
        CodedOutputStream cos = new CodedOutputStream(ms);
        // AuxVolUpper (43): a FloatValue, itself field 1 = 3.5.
        cos.WriteTag(43, WireFormat.WireType.LengthDelimited);
        // 5 bytes is the one-byte tag of field 1 (fixed32) plus the four bytes of the float.
        cos.WriteLength(5);
        cos.WriteTag(1, WireFormat.WireType.Fixed32);
        cos.WriteFloat(3.5f);
        // VolDescendErrorCount (21): proto3 writes a repeated scalar packed.
        cos.WriteTag(21, WireFormat.WireType.LengthDelimited);
        // The packed length is 1 byte for 1 plus 3 bytes for 70000 (above 16383 and below
        // 2097152), which makes 4.
        cos.WriteLength(CodedOutputStream.ComputeUInt32Size(1) + CodedOutputStream.ComputeUInt32Size(70000));
        cos.WriteUInt32(1);
        cos.WriteUInt32(70000);
        // Field 999 has no place in TProtoStepProtect, so the parser must keep it as an unknown
        // field.
        cos.WriteTag(999, WireFormat.WireType.LengthDelimited);
        cos.WriteString("kept");
        cos.Flush();

        TProtoStepProtect got = TProtoStepProtect.ParseFrom(ms.ToArray());

        Assert.Equal(3.5f, got.AuxVolUpper.Value);
        Assert.Equal(new uint[] { 1, 70000 }, got.VolDescendErrorCountList);
        CodedInputStream back = new CodedInputStream(got.ToByteArray());
        uint tag;
        // ReadTag returns 0 at the end of input, so the loop ends there if field 999 was dropped,
        // and the ReadString after it then fails.
        while ((tag = back.ReadTag()) != 0 && WireFormat.GetTagFieldNumber(tag) != 999)
        {
            back.SkipLastField();
        }
        Assert.Equal("kept", back.ReadString());
    }

    [Fact]
    public void EveryDescriptorHolderBuildsItsSchema()
    {
        List<string> failed = new List<string>();
        int holders = 0;
        foreach (Type type in typeof(TProtoStepProtect).Assembly.GetTypes())
        {
            PropertyInfo prop = type.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static);
            // Only properties typed as the old runtime's FileDescriptor count as holders; any
            // other Descriptor property is skipped.
            if (prop == null || prop.PropertyType != typeof(Google.ProtocolBuffers.Descriptors.FileDescriptor)) continue;
            holders++;
            try
            {
                if (prop.GetValue(null) == null) failed.Add(type.FullName);
            }
            catch (TargetInvocationException e)
            {
                // Takes the message two exception levels below the reflection wrapper; when there
                // is none, only the type name and colon are listed.
                failed.Add(type.FullName + ": " + e.InnerException.InnerException?.Message);
            }
        }
        // Keeps the test from passing with nothing checked if no holder is found.
        Assert.True(holders > 0);
        Assert.True(failed.Count == 0, string.Join("\n", failed));
    }
}
