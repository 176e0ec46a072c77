/*
 * Checks that a Changeset with one changed and one deleted entity comes back equal after three
 * steps: conversion to OptimizedChangeset, MessagePack serialization, and the reverse path. Meta
 * builds the per-table column metadata that the optimized form needs. The changed row covers one
 * column of each type in the goods table, plus a null value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CustomSync.Objects;
using MessagePack;
using MessagePack.Resolvers;
using Xunit;

namespace LorriLio.Tests
{
    public class CustomSyncTests
    {
        /// <summary>
        /// Builds metadata whose ColumnNames and ColumnTypes lists run in parallel. The i-th name
        /// pairs with the i-th type code, so both lists grow together in argument order.
        /// </summary>
        static OptimizedSyncEntityMetadata Meta(string table, params (string name, Type type)[] columns)
        {
            var m = new OptimizedSyncEntityMetadata { TableName = table };
            foreach (var c in columns)
            {
                m.ColumnNames.Add(c.name);
                m.ColumnTypes.Add(OptimizedSyncEntityMetadata.TypeToCode(c.type));
            }
            return m;
        }

        [Fact]
        public void ChangesetSurvivesMessagePackRoundTrip()
        {
            // The composite resolver must be registered before Serialize and Deserialize, which
            // both pass CompositeResolver.Instance. Generated formatters are tried ahead of the
            // standard ones.
            CompositeResolver.Register(GeneratedResolver.Instance, StandardResolver.Instance);
            var metadata = new List<OptimizedSyncEntityMetadata>
            {
                Meta("Catalog_Goods", ("Id", typeof(Guid)), ("Name", typeof(string)), ("Qty", typeof(int)), ("Big", typeof(long)),
                    ("Price", typeof(decimal)), ("Weight", typeof(double)), ("Active", typeof(bool)), ("Flags", typeof(byte)),
                    ("Date", typeof(DateTime)), ("Owner", typeof(Guid)), ("Stock", typeof(int))),
                Meta("Document_Order", ("Id", typeof(Guid)), ("Number", typeof(string))),
            };
            // Only the changed row carries a Timestamp. Its Fields get no Id entry here, yet the
            // assertions below expect one equal to the entity Id after the round trip.
            var changed = new SyncEntity { Tablename = "Catalog_Goods", Timestamp = 42 };
            var date = new DateTime(2020, 5, 1, 10, 30, 0, DateTimeKind.Utc);
            changed.Fields["Name"] = "Milk";
            changed.Fields["Qty"] = 7;
            // 1 << 40 = 1099511627776 is past the Int32 range, so the Big column must keep all 64
            // bits.
            changed.Fields["Big"] = 1L << 40;
            changed.Fields["Price"] = 12.34m;
            changed.Fields["Weight"] = 0.5;
            changed.Fields["Active"] = true;
            changed.Fields["Flags"] = (byte)3;
            changed.Fields["Date"] = date;
            changed.Fields["Owner"] = "";
            // A null field must come back as null, not as the column type's default value.
            changed.Fields["Stock"] = null;
            changed.UpdateFields();
            var deleted = new SyncEntity { Tablename = "Document_Order", IsDeleted = true };
            // The deleted list is passed before the changed list, and the second number comes back
            // as TimestampTo.
            var changeset = new Changeset(1, 2, new List<SyncEntity> { deleted }, new List<SyncEntity> { changed });
            changeset.DeleteFilters.Add(new SyncFilter("Document_Order", "Number = 'X'"));

            // FromChangeset uses the metadata list to lay out each table's fields. The result is
            // serialized and then read straight back.
            var bytes = MessagePackSerializer.Serialize(OptimizedChangeset.FromChangeset(changeset, metadata), CompositeResolver.Instance);
            var back = OptimizedChangeset.ToChangeset(MessagePackSerializer.Deserialize<OptimizedChangeset>(bytes, CompositeResolver.Instance));

            Assert.Equal(changeset.Id, back.Id);
            Assert.Equal(2, back.TimestampTo);
            var d = Assert.Single(back.DeletedEntities);
            Assert.Equal(deleted.Id, d.Id);
            Assert.True(d.IsDeleted);
            Assert.Equal("Document_Order", d.Tablename);
            // Delete filters are looked up by table name and must keep their query text unchanged.
            Assert.Equal("Number = 'X'", back.DeleteFilters.Single(f => f.Tablename == "Document_Order").Query);
            var c = Assert.Single(back.ChangedEntities);
            Assert.Equal("Catalog_Goods", c.Tablename);
            Assert.Equal(changed.Id, c.Id);
            Assert.Equal(changed.Id, c.Fields["Id"]);
            Assert.Equal(42L, c.Timestamp);
            Assert.Equal("Milk", c.Fields["Name"]);
            Assert.Equal(7, c.Fields["Qty"]);
            Assert.Equal(1L << 40, c.Fields["Big"]);
            Assert.Equal(12.34m, c.Fields["Price"]);
            Assert.Equal(0.5, c.Fields["Weight"]);
            Assert.Equal(true, c.Fields["Active"]);
            Assert.Equal((byte)3, c.Fields["Flags"]);
            Assert.Equal(date, c.Fields["Date"]);
            Assert.Equal(Guid.Empty, c.Fields["Owner"]);
            Assert.Null(c.Fields["Stock"]);
        }
    }
}
