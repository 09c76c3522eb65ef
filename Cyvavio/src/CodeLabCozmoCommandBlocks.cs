/*
 * Serializable classes describe a project as named queues of command blocks, each with a request
 * id and a comma-separated args string. CozmoBlockQueue runs one queue. StartQueue builds a
 * CozmoCommandBlock per entry and executes the first. Each block's completion callback advances
 * currentPosition, either wrapping to 0 for repeating queues or removing the queue from the
 * creator's active list. The creator's per-frame Update reaches only the current block.
 */
using System.Collections.Generic;
using CodeLab;
using UnityEngine;
using Cyvavio.Cozmo;
using Cyvavio.Cozmo.ExternalInterface;

[System.Serializable]
public class CozmoProject {
  public List<CozmoBlockQueueData> queueData;
}

[System.Serializable]
public class CozmoCommandBlockData {
  public ExecutionBlock requestId;
  public string args;
}

[System.Serializable]
public class CozmoBlockQueueData {
  public string name;
  public List<CozmoCommandBlockData> blockData;
  public bool isRepeating;
}

public class CozmoBlockQueue {
  public int currentPosition;
  public bool currentlyWaiting;
  public float nextExecutionTimer;
  public float waitTimer;

  CozmoBlockQueueData _QueueData;
  CodeLabCSharpCreator _Creator;
  List<CozmoCommandBlock> _BlockList = new List<CozmoCommandBlock>();

  public CozmoBlockQueue(CozmoBlockQueueData queueData, CodeLabCSharpCreator creator) {
    _QueueData = queueData;
    _Creator = creator;
  }

  public void StartQueue() {
    for (int i = 0; i < _QueueData.blockData.Count; ++i) {
      CozmoCommandBlock cmdBlock = new CozmoCommandBlock(_QueueData.blockData[i], this, _Creator);
      _BlockList.Add(cmdBlock);
    }

    // An empty queue has nothing to run, so it removes itself from the creator like a finished queue.
    if (_BlockList.Count == 0) {
      _Creator._ActiveBlockQueues.Remove(this);
      return;
    }
    ExecuteNextBlock();
  }

  /// <summary>
  /// Ticks only the block at currentPosition. It relies on StartQueue having filled _BlockList.
  /// </summary>
  public void Update() {
    _BlockList[currentPosition].Update();
  }

  public void ExecuteNextBlock() {
    CozmoCommandBlock nextCommandBlock = _BlockList[currentPosition];

    // Args are split on commas, so "1,2" becomes ["1","2"] and an empty string becomes one empty
    // element.
    string[] args = _QueueData.blockData[currentPosition].args.Split(new char[] { ',' });
    nextCommandBlock.Execute(args, OnBlockCommandCompleted);
  }

  public void OnBlockCommandCompleted() {
    MoveToNextBlock();
  }

  public void MoveToNextBlock() {
    currentPosition++;
    // With three blocks, finishing block 2 makes the position 3. A repeating queue then restarts
    // at block 0, and any other queue leaves the active list.
    if (currentPosition >= _QueueData.blockData.Count) {
      if (_QueueData.isRepeating) {
        currentPosition = 0;
      }
      else {
        _Creator._ActiveBlockQueues.Remove(this);
        return;
      }
    }

    ExecuteNextBlock();
  }
}
