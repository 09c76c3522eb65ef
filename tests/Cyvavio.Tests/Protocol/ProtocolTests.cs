/*
 * Round-trips generated message types through their Pack methods and reading constructors, using
 * in-memory streams. Bytes runs a pack delegate against a BinaryWriter over a MemoryStream and
 * returns the written bytes, and Reader wraps bytes for a reading constructor. Each test also
 * checks Size against the byte count. For a game-to-engine message or a MessageViz, Size equals
 * the packed length. An engine-to-game message packs to one byte more than its member's own Size.
 * A union holding a null member throws on both Pack and Size.
 */
using System;
using System.IO;
using Cyvavio.AudioEngine.Multiplexer;
using Cyvavio.AudioMetaData.GameEvent;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.BLE;
using Cyvavio.Cozmo.ExternalInterface;
using Cyvavio.Cozmo.VizInterface;
using UnityEngine;
using Xunit;

namespace Cyvavio.Tests.Protocol {
  public class ProtocolTests {
    static byte[] Bytes(Action<BinaryWriter> pack) {
      MemoryStream stream = new MemoryStream();
      pack(new BinaryWriter(stream));
      return stream.ToArray();
    }

    static BinaryReader Reader(byte[] bytes) {
      return new BinaryReader(new MemoryStream(bytes));
    }

    [Fact]
    public void RobotActionInsideQueueSingleActionRoundTrip() {
      UnityHost.Reset();
      RobotActionUnion action = new RobotActionUnion().Initialize(
        new PlayAnimationTrigger().Initialize(2, AnimationTrigger.CodeLabHappy, true, false, true, false));
      MessageGameToEngine message = new MessageGameToEngine().Initialize(
        new QueueSingleAction(7u, QueueActionPosition.IN_PARALLEL, action));
      byte[] bytes = Bytes(message.Pack);
      // The wrapper's Size already covers the full packed length here.
      Assert.Equal(message.Size, bytes.Length);
      QueueSingleAction back = new MessageGameToEngine(Reader(bytes)).QueueSingleAction;
      Assert.Equal(7u, back.idTag);
      Assert.Equal(QueueActionPosition.IN_PARALLEL, back.position);
      Assert.Equal(RobotActionUnion.Tag.playAnimationTrigger, back.action.GetTag());
      // The inner trigger is compared by Equals, so every field of it must survive the round trip.
      Assert.Equal(action.playAnimationTrigger, back.action.playAnimationTrigger);
    }

    [Fact]
    public void EngineToGameRoundTrip() {
      UnityHost.Reset();
      RobotCompletedAction done = new RobotCompletedAction().Initialize(
        9u, RobotActionType.UNKNOWN, ActionResult.SUCCESS, new ActionResult[0], new AnimationCompleted("anim_happy"));
      byte[] bytes = Bytes(new MessageEngineToGame().Initialize(done).Pack);
      MessageEngineToGame back = new MessageEngineToGame(Reader(bytes));
      Assert.Equal(MessageEngineToGame.Tag.RobotCompletedAction, back.GetTag());
      Assert.Equal(9u, back.RobotCompletedAction.idTag);
      Assert.Equal("anim_happy", back.RobotCompletedAction.completionInfo.animationCompleted.animationName);
      // The packed message is one byte longer than the member's own Size.
      Assert.Equal(done.Size + 1, bytes.Length);
    }

    [Fact]
    public void AudioCallbackRoundTrip() {
      UnityHost.Reset();
      AudioCallback callback = new AudioCallback(42, new AudioCallbackInfo().Initialize(
        new AudioCallbackComplete(GenericEvent.Invalid)));
      byte[] bytes = Bytes(new MessageEngineToGame().Initialize(callback).Pack);
      Assert.Equal(callback.Size + 1, bytes.Length);
      AudioCallback back = new MessageEngineToGame(Reader(bytes)).AudioCallback;
      Assert.Equal((ushort)42, back.callbackId);
      Assert.Equal(AudioCallbackInfo.Tag.callbackComplete, back.callbackInfo.GetTag());
    }

    [Fact]
    public void VizRoundTrip() {
      UnityHost.Reset();
      ActiveAccel accel = new ActiveAccel(1f, -2f, 9.8f);
      MessageViz message = new MessageViz().Initialize(new ObjectAccelState(3u, accel));
      byte[] bytes = Bytes(message.Pack);
      Assert.Equal(message.Size, bytes.Length);
      MessageViz back = new MessageViz(Reader(bytes));
      Assert.Equal(MessageViz.Tag.ObjectAccelState, back.GetTag());
      Assert.Equal(3u, back.ObjectAccelState.objectID);
      Assert.Equal(accel, back.ObjectAccelState.accel);
    }

    [Fact]
    public void BleFrameRoundTrip() {
      UnityHost.Reset();
      // The buffer has the frame's fixed data length; two bytes are set so the round trip is
      // checked on non-zero data.
      byte[] data = new byte[(int)BluetoothConstants.COZMO_FRAME_DATA_LENGTH];
      data[0] = 0xAB;
      data[15] = 0x01;
      Frame frame = new Frame((byte)(PayloadFlags.START_OF_MESSAGE | PayloadFlags.END_OF_MESSAGE), data);
      byte[] bytes = Bytes(frame.Pack);
      Assert.Equal(frame.Size, bytes.Length);
      Frame back = new Frame(Reader(bytes));
      // The frame is compared as a whole, then one data byte directly.
      Assert.Equal(frame, back);
      Assert.Equal(0xAB, back.data[0]);
    }

    [Fact]
    public void NullMemberThrowsOnPackAndSize() {
      UnityHost.Reset();
      // Initialize with a null member still sets the tag; only Pack and Size reject it, with
      // InvalidOperationException, for both the message union and the completion union.
      MessageGameToEngine message = new MessageGameToEngine().Initialize<PushIdleAnimation>(null);
      Assert.Equal(MessageGameToEngine.Tag.PushIdleAnimation, message.GetTag());
      Assert.Throws<InvalidOperationException>(() => Bytes(message.Pack));
      Assert.Throws<InvalidOperationException>(() => message.Size);
      ActionCompletedUnion info = new ActionCompletedUnion().Initialize<TrackFaceCompleted>(null);
      Assert.Throws<InvalidOperationException>(() => Bytes(info.Pack));
      Assert.Throws<InvalidOperationException>(() => info.Size);
    }
  }
}
