using Xunit;

namespace MagDataLib.Tests
{
    public class GeoCoordinateTests
    {
        [Fact]
        public void UtmRoundTrip()
        {
            // On the central meridian of zone 18 the easting is the false easting and the
            // northing is k0 times the meridian arc.
            GmUtmPoint onMeridian = new GmUtmPoint(45.0, -75.0);
            Assert.Equal((byte)18, onMeridian.mZone);
            Assert.False(onMeridian.mSouth);
            Assert.Equal(500000.0, onMeridian.mEasting, 2);
            Assert.Equal(4982950.40, onMeridian.mNorthing, 1);

            GmUtmPoint point = new GmUtmPoint(45.0, -75.5);
            GmGlobalPosition back = new GmGlobalPosition();
            Assert.True(point.GetGlobalPosition(back));
            Assert.Equal(45.0, back.mLatitude, 7);
            Assert.Equal(-75.5, back.mLongitude, 7);

            // Southern points use the false northing.
            GmUtmPoint south = new GmUtmPoint(-33.9, 18.4);
            Assert.Equal(((byte)34, true), (south.mZone, south.mSouth));
            Assert.InRange(south.mNorthing, 6000000, 6300000);
            Assert.True(south.GetGlobalPosition(back));
            Assert.Equal(-33.9, back.mLatitude, 7);
            Assert.Equal(18.4, back.mLongitude, 7);
        }

        [Fact]
        public void OutOfRangeCoordinatesAreRejected()
        {
            GmCoordinateConverter converter = new GmCoordinateConverter(GmCoordinateConverter.WGS84_GEO);
            GmGlobalPosition dest = new GmGlobalPosition();
            Assert.False(converter.GeogToUtm(91.0, 0.0, new GmUtmPoint()));
            Assert.False(converter.GeogToUtm(0.0, -181.0, new GmUtmPoint()));
            // Up to 20 m outside the easting limits is clamped onto them; further is rejected.
            Assert.True(converter.UTMtoGeog(GmUtmPoint.minimumEasting - 15, 5000000, 18, false, dest));
            Assert.False(converter.UTMtoGeog(GmUtmPoint.minimumEasting - 30, 5000000, 18, false, dest));
            Assert.False(converter.UTMtoGeog(500000, 5000000, 18, false, null));
        }
    }
}
