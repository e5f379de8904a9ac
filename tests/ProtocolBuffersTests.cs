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
    [Fact]
    public void MessageRoundTripsThroughBytes()
    {
        TParallelMap sent = TParallelMap.CreateBuilder().SetMainCh(3).AddParallelCh(4).AddParallelCh(300).Build();

        TParallelMap got = TParallelMap.ParseFrom(sent.ToByteArray());

        Assert.True(got.HasMainCh);
        Assert.Equal(3u, got.MainCh);
        Assert.Equal(new uint[] { 4, 300 }, got.ParallelChList);
    }

    [Fact]
    public void DecodesGoogleProtobufWriterAndKeepsUnknownFields()
    {
        MemoryStream ms = new MemoryStream();
        CodedOutputStream cos = new CodedOutputStream(ms);
        cos.WriteTag(1, WireFormat.WireType.Varint);
        cos.WriteUInt32(7);
        // proto3 writes a repeated scalar packed; the generated reader accepts that form too.
        cos.WriteTag(2, WireFormat.WireType.LengthDelimited);
        cos.WriteLength(CodedOutputStream.ComputeUInt32Size(1) + CodedOutputStream.ComputeUInt32Size(70000));
        cos.WriteUInt32(1);
        cos.WriteUInt32(70000);
        cos.WriteTag(9, WireFormat.WireType.LengthDelimited);
        cos.WriteString("kept");
        cos.Flush();
        byte[] bytes = ms.ToArray();

        TParallelMap got = TParallelMap.ParseFrom(bytes);

        Assert.Equal(7u, got.MainCh);
        Assert.Equal(new uint[] { 1, 70000 }, got.ParallelChList);
        CodedInputStream back = new CodedInputStream(got.ToByteArray());
        uint tag;
        while ((tag = back.ReadTag()) != 0 && WireFormat.GetTagFieldNumber(tag) != 9)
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
        foreach (Type type in typeof(TParallelMap).Assembly.GetTypes())
        {
            PropertyInfo prop = type.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static);
            if (prop == null || prop.PropertyType != typeof(Google.ProtocolBuffers.Descriptors.FileDescriptor)) continue;
            holders++;
            try
            {
                if (prop.GetValue(null) == null) failed.Add(type.FullName);
            }
            catch (TargetInvocationException e)
            {
                failed.Add(type.FullName + ": " + e.InnerException.InnerException?.Message);
            }
        }
        Assert.True(holders > 0);
        Assert.Empty(failed);
    }
}
