using Microsoft.Owin;
using Microsoft.Owin.FileSystems;
using Microsoft.Owin.StaticFiles;
using Microsoft.Owin.StaticFiles.Infrastructure;

namespace Ability.CustomerDisplay.Service;

public class PosImages
{
    public PosImages()
    {
    }
}

public class PosImagesConfigOptions: SharedOptionsBase<PosImagesConfigOptions>
{
    public PosImagesConfigOptions(SharedOptions sharedOptions) : base(sharedOptions)
    { 
    }
}
