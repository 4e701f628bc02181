// Stand-in for the native share plug-in: there is no device share sheet here, so Share() reports on
// standard output what the sheet would get.
using System.IO;

public class NativeShare
{
    string file;
    string subject;
    string text;

    public NativeShare AddFile(string filePath)
    {
        file = filePath;
        return this;
    }

    public NativeShare SetSubject(string subject)
    {
        this.subject = subject;
        return this;
    }

    public NativeShare SetText(string text)
    {
        this.text = text;
        return this;
    }

    public void Share()
    {
        string attached = file != null && File.Exists(file) ? file + " (" + new FileInfo(file).Length + " bytes)" : "no file";
        System.Console.WriteLine("share: subject \"" + subject + "\", text \"" + text + "\", " + attached);
    }
}
