namespace WorkLead
{
	/// <summary>
	/// 引导流程等待的场景步骤
	/// </summary>
	public enum Step
	{
		Enter_Room,
		Enter_World,
		Enter_NormalWaitRoom,
		Enter_EmptyScene,
	}

	/// <summary>
	/// Above zero the step is passed, below zero the sequence ends, zero keeps waiting.
	/// </summary>
	public delegate int StepIsFinish();
}
