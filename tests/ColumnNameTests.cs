/*
 * Checks that an explicit column name is returned as set, while a property without one gets its
 * name cut to the model's three-character identifier limit.
 */
using DRALAVAN.Lib.Data.Operation.Extension;
using Microsoft.EntityFrameworkCore;
using Xunit;

public class Post {
    public int Id { get; set; }
    public string Title { get; set; }
    public string Body { get; set; }
}

public class ColumnNameTests {
    [Fact]
    public void AnnotationWinsElseNameIsCut() {
        var builder = new ModelBuilder();
        builder.Model.SetMaxIdentifierLength(3);
        builder.Entity<Post>().Property(p => p.Title).HasColumnName("T");
        // A null column-name annotation is expected to fall back to the cut default name, giving
        // "Bo~".
        builder.Entity<Post>().Property(p => p.Body).HasAnnotation("Relational:ColumnName", null);
        var post = builder.FinalizeModel().FindEntityType(typeof(Post));
        var title = post.FindProperty("Title");
        Assert.Equal("T", title.GetColumnBaseName());
        // The default name ignores the explicit "T" and cuts "Title" to fit the three-character
        // limit.
        Assert.Equal("Ti~", title.GetDefaultColumnBaseName());
        Assert.Equal("Bo~", post.FindProperty("Body").GetColumnBaseName());
    }
}
