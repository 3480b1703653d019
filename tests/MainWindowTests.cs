using System.IO;
using System.Linq;
using System.Windows.Forms;
using Symlink_Creator;
using Xunit;

public class MainWindowTests
{
    private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

    private static string Create(string link, string target)
    {
        using (var window = new MainWindow())
        {
            window.Show();
            var boxes = window.Controls.OfType<TextBox>().ToArray();
            boxes[0].Text = link;
            boxes[1].Text = target;
            window.Controls.OfType<Button>().Single().PerformClick();
            return window.Controls.OfType<Label>().Last().Text;
        }
    }

    [Fact]
    public void CreatesLinkToFile()
    {
        string target = Path.Combine(dir, "target.txt"), link = Path.Combine(dir, "link.txt");
        File.WriteAllText(target, "content");
        Assert.StartsWith("symbolic link created for " + link, Create(link, target));
        Assert.Equal("content", File.ReadAllText(link));
    }

    [Fact]
    public void ShowsErrors()
    {
        string target = Path.Combine(dir, "target.txt");
        File.WriteAllText(target, "content");
        Assert.Equal("Enter both the link and the target path.", Create(Path.Combine(dir, "link.txt"), ""));
        Assert.Single(Directory.GetFileSystemEntries(dir));
        Assert.Contains("exists", Create(target, dir));
    }
}
