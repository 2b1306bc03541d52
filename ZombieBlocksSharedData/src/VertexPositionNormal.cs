/*
 * Vertex layout holding a position and a normal for vertex buffers; the shared declaration tells
 * the graphics device each field's byte offset and usage.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace ZombieBlocksSharedData
{
    public struct VertexPositionNormal : IVertexType
    {

        public Vector3 Position;
        public Vector3 Normal;

        /// <summary>
        /// The normal starts at byte 12 because the position before it is three 4-byte floats.
        /// </summary>
        public static readonly VertexDeclaration VertexDeclaration = new VertexDeclaration(new VertexElement[]
    {
    new VertexElement(0, VertexElementFormat.Vector3, VertexElementUsage.Position, 0),
    new VertexElement(12, VertexElementFormat.Vector3, VertexElementUsage.Normal, 0)
    });

        public VertexPositionNormal(Vector3 position, Vector3 normal)
        {
            this.Position = position;
            this.Normal = normal;
        }

        VertexDeclaration IVertexType.VertexDeclaration
        {
            get { return VertexPositionNormal.VertexDeclaration; }
        }
    }
}
