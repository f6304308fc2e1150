/*
 * Converts source files between VB.NET and C# one direction per instance, either singly or for a
 * whole directory tree, and keeps running totals of files seen, converted and failed.
 * ConvertDirectory gathers the matching files and calls ConvertFile for each, recursing into
 * subdirectories when asked. ConvertFile reads the file, raises BeforeFileProcessed, runs the
 * converter chosen by the direction, and reports the outcome through AfterFileProcessed. The
 * counters accumulate across calls until ResetCounters is called, and Summary reports their
 * current values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public sealed class FileConverter
{
	public FileConverter(ConversionDirection direction)
	{
		this.direction = direction;
	}

	/// <summary>
	/// Serves as the default file pattern for ConvertDirectory; any direction other than the two
	/// known ones yields an empty string.
	/// </summary>
	public string SourceExtension
	{
		get
		{
			string result = "";
			if (this.direction != ConversionDirection.VBNetToCSharp)
			{
				if (this.direction == ConversionDirection.CSharpToVBNet)
				{
					result = Resources.CsFilePattern;
				}
			}
			else
			{
				result = Resources.VbFilePattern;
			}
			return result;
		}
	}

	/// <summary>
	/// Callers put a dot in front of this value themselves, so it is used without a leading dot.
	/// </summary>
	public string TargetExtension
	{
		get
		{
			string result = "";
			if (this.direction != ConversionDirection.VBNetToCSharp)
			{
				if (this.direction == ConversionDirection.CSharpToVBNet)
				{
					result = Resources.VbExtension;
				}
			}
			else
			{
				result = Resources.CsExtension;
			}
			return result;
		}
	}

	public int FileCount
	{
		get
		{
			return this.fileCount;
		}
	}

	public int SuccessCount
	{
		get
		{
			return this.successCount;
		}
	}

	public int ErrorCount
	{
		get
		{
			return this.errorCount;
		}
	}

	/// <summary>
	/// Built from the live counters, so it covers every file since construction or the last
	/// ResetCounters.
	/// </summary>
	public string Summary
	{
		get
		{
			return string.Concat(new object[]
			{
				Resources.SummaryPrefix,
				this.FileCount,
				Resources.SummarySucceeded,
				this.SuccessCount,
				Resources.SummaryFailed,
				this.ErrorCount,
				Resources.SummarySuffix
			});
		}
	}

	public string DefaultNamespace
	{
		get
		{
			return this.defaultNamespace;
		}
		set
		{
			this.defaultNamespace = value;
		}
	}

	/// <summary>
	/// The accessors are synchronized on the instance, so handlers can be added and removed from
	/// several threads without losing a subscription.
	/// </summary>
	public event FileConverter.BeforeFileProcessedHandler BeforeFileProcessed
	{
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
		add
		{
			this.beforeFileProcessed = (FileConverter.BeforeFileProcessedHandler)Delegate.Combine(this.beforeFileProcessed, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
		remove
		{
			this.beforeFileProcessed = (FileConverter.BeforeFileProcessedHandler)Delegate.Remove(this.beforeFileProcessed, value);
		}
	}

	public event FileConverter.AfterFileProcessedHandler AfterFileProcessed
	{
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
		add
		{
			this.afterFileProcessed = (FileConverter.AfterFileProcessedHandler)Delegate.Combine(this.afterFileProcessed, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
		remove
		{
			this.afterFileProcessed = (FileConverter.AfterFileProcessedHandler)Delegate.Remove(this.afterFileProcessed, value);
		}
	}

	/// <summary>
	/// Empty wildcards fall back to SourceExtension and an empty targetDir writes next to the
	/// sources; wildcards may list several patterns separated by commas.
	/// </summary>
	public void ConvertDirectory(string sourceDir, string wildcards = "", string targetDir = "", bool recurseSubDirs = false, bool overwriteExistingFiles = false, bool fixNamespaces = false)
	{
		if (Operators.CompareString(wildcards, "", false) == 0)
		{
			wildcards = this.SourceExtension;
		}
		if (Operators.CompareString(targetDir, "", false) == 0)
		{
			targetDir = sourceDir;
		}
		string[] patterns = Strings.Split(wildcards, ",", -1, CompareMethod.Text);
		if (patterns.Length > 0)
		{
			// Files matching the first pattern come first; each later pattern's matches are
			// appended by growing the array and copying into its tail, e.g. 3 files plus 2 more
			// gives length 5 with the new ones at index 3. A file matching two patterns is listed
			// and converted twice.
			string[] files = Directory.GetFiles(sourceDir, patterns[0]);
			for (int i = 1; i < patterns.Length; i++)
			{
				string[] moreFiles = Directory.GetFiles(sourceDir, patterns[i]);
				if (moreFiles.Length > 0)
				{
					Array.Resize<string>(ref files, checked(files.Length + moreFiles.Length));
					moreFiles.CopyTo(files, checked(files.Length - moreFiles.Length));
				}
			}
			for (int j = 0; j < files.Length; j++)
			{
				// The target keeps the source's base name in targetDir, so "Form1.vb" becomes
				// Form1 plus a dot and TargetExtension.
				string targetFile = Path.Combine(targetDir, Path.GetFileNameWithoutExtension(files[j]) + "." + this.TargetExtension);
				this.ConvertFile(files[j], targetFile, overwriteExistingFiles, fixNamespaces);
			}
			if (recurseSubDirs)
			{
				string[] directories = Directory.GetDirectories(sourceDir);
				int k = 0;
				while (k < directories.Length)
				{
					string directory = directories[k];
					// Each subdirectory is mirrored by name under targetDir, and the already
					// resolved wildcards are passed down.
					this.ConvertDirectory(directory, wildcards, Path.Combine(targetDir, Path.GetFileName(directory)), true, overwriteExistingFiles, fixNamespaces);
					k++;
				}
			}
			return;
		}
		// Reached only when splitting the wildcards gives no pattern at all.
		throw new ArgumentException(Resources.NoWildcardsError);
	}

	/// <summary>
	/// Only ConversionException is caught here; other exceptions, such as I/O errors while reading
	/// or an unknown direction, reach the caller.
	/// </summary>
	public void ConvertFile(string sourceFile, string targetFile = "", bool overwriteExistingFile = false, bool fixNamespaces = false)
	{
		try
		{
			ConversionResult result;
			if (Operators.CompareString(targetFile, "", false) == 0)
			{
				targetFile = Path.ChangeExtension(sourceFile, "." + this.TargetExtension);
			}
			// The parent folder is created first, so a missing target directory tree never stops
			// the write.
			DirectoryInfo parent = Directory.GetParent(targetFile);
			if (!parent.Exists)
			{
				parent.Create();
			}
			// Counted before the skip check, so FileCount can exceed SuccessCount plus ErrorCount
			// by the number of skipped existing files.
			this.fileCount = checked(this.fileCount + 1);
			if (File.Exists(targetFile) && !overwriteExistingFile)
			{
				FileConverter.AfterFileProcessedHandler afterHandler = this.afterFileProcessed;
				if (afterHandler != null)
				{
					afterHandler(this, new ConversionEventArgs(ConversionEventArgs.ItemKind.CodeFile, sourceFile, "", targetFile, "", ConversionEventArgs.ProcessingStatus.Skipped_Exists, (DetectionMode)this.direction, ""));
				}
			}
			else
			{
				// Read with the system default ANSI code page rather than by detecting a byte
				// order mark.
				StreamReader streamReader = new StreamReader(new FileStream(sourceFile, FileMode.Open), Encoding.Default);
				string inputSource = streamReader.ReadToEnd();
				streamReader.Close();
				ConversionEventArgs args = new ConversionEventArgs(ConversionEventArgs.ItemKind.CodeFile, sourceFile, inputSource, targetFile, "", ConversionEventArgs.ProcessingStatus.Before_Conversion, (DetectionMode)this.direction, "");
				FileConverter.BeforeFileProcessedHandler beforeHandler = this.beforeFileProcessed;
				if (beforeHandler != null)
				{
					beforeHandler(this, args);
				}
				string text = "";
				if (fixNamespaces)
				{
					text = this.defaultNamespace;
				}
				// The converter reads args.InputSource after BeforeFileProcessed has run, not the
				// local inputSource.
				if (this.direction == ConversionDirection.VBNetToCSharp)
				{
					result = VbToCsConverter.Convert(args.InputSource, text);
				}
				else
				{
					if (this.direction != ConversionDirection.CSharpToVBNet)
					{
						// A plain Exception rather than ConversionException, so the catch below
						// does not report it.
						throw new Exception(Resources.UnknownDirectionError);
					}
					result = CsToVbConverter.Convert(args.InputSource, text);
				}
				// A conversion error is counted and reported, and nothing is written to the target
				// file.
				if (result.HasError)
				{
					this.errorCount = checked(this.errorCount + 1);
					args.SetStatus(ConversionEventArgs.ProcessingStatus.Skipped_Error, result.ErrorText, DetectionMode.Autodetect);
					FileConverter.AfterFileProcessedHandler afterHandler2 = this.afterFileProcessed;
					if (afterHandler2 != null)
					{
						afterHandler2(this, args);
					}
				}
				else
				{
					// Success is counted once conversion succeeds, before the file is written, so
					// a later write failure leaves SuccessCount raised and ErrorCount unchanged.
					this.successCount = checked(this.successCount + 1);
					// The status records whether an existing file is replaced; the old file is
					// deleted before any handler runs.
					if (File.Exists(targetFile))
					{
						args.SetStatus(ConversionEventArgs.ProcessingStatus.Success_Overwriting, "", DetectionMode.Autodetect);
						File.Delete(targetFile);
					}
					else
					{
						args.SetStatus(ConversionEventArgs.ProcessingStatus.Success_Creating, "", DetectionMode.Autodetect);
					}
					args.OutputSource = result.OutputSource;
					// Handlers see the output before it is written, and the write then uses
					// args.TargetFile and args.OutputSource as they stand afterwards.
					FileConverter.AfterFileProcessedHandler afterHandler3 = this.afterFileProcessed;
					if (afterHandler3 != null)
					{
						afterHandler3(this, args);
					}
					try
					{
						StreamWriter streamWriter = File.CreateText(args.TargetFile);
						streamWriter.Write(args.OutputSource);
						streamWriter.Close();
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						// A failed write raises AfterFileProcessed a second time for the same
						// file, now with Skipped_Error and the exception message.
						args.SetStatus(ConversionEventArgs.ProcessingStatus.Skipped_Error, ex.Message, DetectionMode.Autodetect);
						FileConverter.AfterFileProcessedHandler afterHandler4 = this.afterFileProcessed;
						if (afterHandler4 != null)
						{
							afterHandler4(this, args);
						}
						ProjectData.ClearProjectError();
					}
				}
			}
		}
		catch (ConversionException conversionEx)
		{
			ProjectData.SetProjectError(conversionEx);
			FileConverter.AfterFileProcessedHandler afterHandler5 = this.afterFileProcessed;
			if (afterHandler5 != null)
			{
				afterHandler5(this, new ConversionEventArgs(ConversionEventArgs.ItemKind.CodeFile, sourceFile, "", targetFile, "", ConversionEventArgs.ProcessingStatus.Skipped_Error, (DetectionMode)this.direction, conversionEx.Description));
			}
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Needed between batches, because every conversion call only ever adds to the counters.
	/// </summary>
	public void ResetCounters()
	{
		this.fileCount = 0;
		this.successCount = 0;
		this.errorCount = 0;
	}

	/// <summary>
	/// Fixed at construction; it selects the extensions and the converter for every call.
	/// </summary>
	private ConversionDirection direction;

	private int fileCount;

	private int successCount;

	private int errorCount;

	private string defaultNamespace;

	private FileConverter.BeforeFileProcessedHandler beforeFileProcessed;

	private FileConverter.AfterFileProcessedHandler afterFileProcessed;

	public delegate void BeforeFileProcessedHandler(object sender, ConversionEventArgs e);

	public delegate void AfterFileProcessedHandler(object sender, ConversionEventArgs e);
}
