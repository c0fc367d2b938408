/*
 * Callback receiving the exception raised while processing an object.
 */
using System;

namespace Wellevel.Framework.Data
{
    public delegate void ObjectProcessingErrorEventHandler(object sender, Exception e);
}
