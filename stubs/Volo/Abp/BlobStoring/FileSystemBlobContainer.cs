// Stand-in for ABP's blob storing (its packages are not served here): each container is a folder,
// named after its type, under the folder that BlobStoring:BasePath names.
using Microsoft.Extensions.Configuration;

namespace Volo.Abp.BlobStoring;

public interface IBlobContainer<TContainer>
{
    Task SaveAsync(string name, byte[] bytes);

    Task<byte[]> GetAllBytesAsync(string name);
}

public class FileSystemBlobContainer<TContainer>(IConfiguration configuration) : IBlobContainer<TContainer>
{
    public Task SaveAsync(string name, byte[] bytes) => File.WriteAllBytesAsync(GetFilePath(name), bytes);

    public Task<byte[]> GetAllBytesAsync(string name) => File.ReadAllBytesAsync(GetFilePath(name));

    private string GetFilePath(string name)
    {
        var folder = Directory.CreateDirectory(Path.Combine(configuration["BlobStoring:BasePath"]!, typeof(TContainer).Name));
        return Path.Combine(folder.FullName, name);
    }
}
