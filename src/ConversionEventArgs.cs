using System;

public enum ConversionDirection
{
	VBNetToCSharp,
	CSharpToVBNet
}

/// <summary>
/// How the language of a source was told: one mode for each direction, or detected.
/// </summary>
public enum DetectionMode
{
	VBNetToCSharp = ConversionDirection.VBNetToCSharp,
	CSharpToVBNet = ConversionDirection.CSharpToVBNet,
	Autodetect
}

/// <summary>
/// What FileConverter reports before and after it converts a file. Handlers may change the
/// input source, the output source and the target file, which the converter then uses.
/// </summary>
public class ConversionEventArgs : EventArgs
{
	public enum ItemKind
	{
		CodeFile
	}

	public enum ProcessingStatus
	{
		Before_Conversion,
		Success_Creating,
		Success_Overwriting,
		Skipped_Exists,
		Skipped_Error
	}

	public ConversionEventArgs(ItemKind kind, string sourceFile, string inputSource, string targetFile, string outputSource, ProcessingStatus status, DetectionMode mode, string errorText)
	{
		Kind = kind;
		SourceFile = sourceFile;
		InputSource = inputSource;
		TargetFile = targetFile;
		OutputSource = outputSource;
		SetStatus(status, errorText, mode);
	}

	public ItemKind Kind { get; private set; }

	public string SourceFile { get; private set; }

	public string InputSource { get; set; }

	public string TargetFile { get; set; }

	public string OutputSource { get; set; }

	public ProcessingStatus Status { get; private set; }

	public DetectionMode Mode { get; private set; }

	public string ErrorText { get; private set; }

	public void SetStatus(ProcessingStatus status, string errorText, DetectionMode mode)
	{
		Status = status;
		ErrorText = errorText;
		Mode = mode;
	}
}
