// TEMPORARY placeholder until this command is written
using System;
using PIE.Controls;
namespace WindowsPIE1
{
    public class ImageResample : BaseCommand { public override void OnClick() { throw new NotImplementedException(); } }
}
